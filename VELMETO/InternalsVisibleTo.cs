// The tests reach the DTM's internal diagnosis helpers (DiagNodeProperties, XMLDTMHelper).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
