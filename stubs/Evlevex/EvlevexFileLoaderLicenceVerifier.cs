// Stand-in for the maker's licence verifier (EvlevexFileLoaderLicenceVerifier), which is not to be had.
// It always refuses: no key, setting or test passes it.
namespace EvlevexFileLoaderLicenceVerifier
{
    public class EvlevexFileLoaderLicenceVerifier
    {
        public string ProduceClearedTransactionRcds(string strConfigXmlFile)
        {
            return "Invalid License";
        }
    }
}
