// Stand-in for the FDT 1.x interfaces (Jigfdt.Fdt100) between the frame, the DTM and its views.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object, as the frame and the views hold it.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM view that the frame hosts in a window of its own.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
