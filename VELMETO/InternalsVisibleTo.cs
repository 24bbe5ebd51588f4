// The tests reach the DTM's internal diagnosis node (DiagNodeProperties).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
