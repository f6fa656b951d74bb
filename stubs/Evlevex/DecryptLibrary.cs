// Stand-in for the maker's credential decryption (DecryptLibrary), which is not to be had.
// It is reached only after a valid licence, which the verifier stand-in never gives; it hands the text back as it is.
namespace DecryptLibrary
{
    public class DecryptLibrary
    {
        public static string DecryptData(string strEncryptedData)
        {
            return strEncryptedData;
        }
    }
}
