// Stand-in for the GeneralClasses library of the DTM framework: only the types that
// DTMIManager names, with no members, since nothing calls any.
namespace GeneralClasses.SV4
{
    public class ObjectManager { }
    public class SVManager { }
    public class ADSImpl { }
    public class State { }
    public class PublicFunctions { }
    public class ExposedMethods { }
}

namespace GeneralClasses.Idents
{
    public class Idents { }
}
