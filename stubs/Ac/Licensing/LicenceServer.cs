// Stand-in for the maker's licence server, which cannot be reached here: it refuses every module,
// and nothing can set it licensed.
namespace Ac.Licensing
{
    public static class LicenceServer
    {
        public static bool IsModuleLicensed(string moduleName) => false;
    }
}
