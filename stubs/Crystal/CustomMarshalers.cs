// Stand-in for the EnumeratorToEnumVariantMarshaler of the .NET Framework's CustomMarshalers assembly, which the
// Crystal interop declarations name in their MarshalAs attributes: an empty declaration (the marshaler only works
// inside a Windows COM host, which is not here).
namespace System.Runtime.InteropServices.CustomMarshalers
{
    public class EnumeratorToEnumVariantMarshaler { }
}
