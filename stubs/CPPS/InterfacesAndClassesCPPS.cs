// Stand-in, as CPPS.cs beside it: the licence check as the older InterfacesAndClasses library
// names it. It adds nothing to InterfacesAndClasses2.CPPS, so it refuses every licence too.
namespace InterfacesAndClasses
{
    public class CPPS : InterfacesAndClasses2.CPPS
    {
    }
}
