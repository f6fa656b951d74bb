/*
 * Declares managed classes that stand in for COM classes: a list of tree nodes, a list of
 * recent-file entries, a registry-key settings object with typed values, subkeys and XML text, a
 * generic collection, a value grid control and a grid read by row and column, plus two enums and
 * four packed structs used for COM activation. Every class is ComImport, so `new` creates the COM
 * object by its CLSID, and each extern InternalCall method forwards straight to that object; no
 * logic runs in managed code. The two collection classes expose DISPID_NEWENUM, so foreach can
 * walk them. Classes with ComSourceInterfaces surface native events as .NET events. The structs
 * link through raw pointers, from _COSERVERINFO to _COAUTHINFO to _COAUTHIDENTITY, and callers
 * allocate and free that memory themselves.
 */
namespace CrystalAnalysisCommonControlsLib
{
    /// <summary>
    /// With ComImport and this Guid, `new MultiSelectTreeNodesClass()` activates the COM class with
    /// that CLSID. ClassInterface value 0 (None) means the runtime builds no class interface, so
    /// calls go through the interfaces listed. TypeLibType value 2 marks the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    [System.Runtime.InteropServices.Guid("BC72B383-301D-4894-8716-545E8D83F8FA")]
    public class MultiSelectTreeNodesClass : ISATreeControlNodes, MultiSelectTreeNodes, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what makes foreach over this object work. Each
        /// element arrives as an object and must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers," +
            " Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Every method here is extern InternalCall, so the runtime forwards the call to the COM
        /// object, and a failing HRESULT comes back as a thrown exception rather than a return
        /// code. The node crosses as an interface pointer, so the argument must implement
        /// ISATreeControlNode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void AddUnique([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISATreeControlNode newVal);

        /// <summary>
        /// The index uses the COM side's own numbering. FindIndexOf returns an int of the same
        /// kind, so take indexes from it rather than assuming whether counting starts at 0 or 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Insert takes the position first and the node second. lindex uses the same numbering as
        /// Remove and FindIndexOf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Insert([System.Runtime.InteropServices.In()] int lindex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISATreeControlNode
            pNode);

        /// <summary>
        /// The result is an int index that can be passed to Remove or Insert on this same
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int FindIndexOf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISATreeControlNode
            pNode);
    }

    /// <summary>
    /// ComSourceInterfaces names _IRecentFilesEvents as the outgoing interface. The string ends in
    /// double nulls because the attribute takes a null-separated list. Because the class implements
    /// _IRecentFilesEvents_Event, callers can subscribe with +=, and the runtime then connects a
    /// sink to the COM object's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F29C05F4-79DF-4EDC-BC79-D310FF295088")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ComSourceInterfaces("CrystalAnalysisCommonControlsLib._IRecentFilesEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    public class RecentFilesClass : IRecentFiles, RecentFiles, _IRecentFilesEvents_Event
    {
        /// <summary>
        /// No state is held on the managed side. Whatever FlushToRegistry writes comes from the COM
        /// object's own state as built up by the calls below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void FlushToRegistry();

        /// <summary>
        /// get_FilePath and set_FilePath share DispId 6 because they are the getter and setter of
        /// one indexed COM property, and SpecialName keeps the accessor names. The index is a
        /// VARIANT passed by reference, so callers need a variable: `object i = 0; string p =
        /// rf.get_FilePath(ref i);`. Because it is a VARIANT, the index can carry any type, and the
        /// COM object decides which types it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FilePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void set_FilePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// get_Option and set_Option form a second indexed property on DispId 11. They take the
        /// same by-reference VARIANT index as FilePath and move the value as a BSTR, which is
        /// turned into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Option([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void set_Option([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// bstrFilename is marshaled as a BSTR, so a null string arrives as a null BSTR. The int
        /// returned is produced entirely by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern int AddFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);

        /// <summary>
        /// RemoveFile takes the same by-reference VARIANT index as the FilePath and Option
        /// properties, so the same index variable can be reused across them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void RemoveFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);

        /// <summary>
        /// NewEnum returns three separate IEnumBSTR enumerators through out parameters in a single
        /// call. Each must be walked with its own IEnumBSTR methods, since this class does not
        /// implement IEnumerable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void NewEnum([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumFileNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumFilePaths, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumOptions);

        /// <summary>
        /// CopyTo writes into a RecentFiles object the caller already holds, while Clone returns a
        /// new one. Because the target is passed as an interface, it can be any object implementing
        /// RecentFiles, including one obtained from Clone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void CopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RecentFiles pRecentFilesCopy);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RecentFiles Clone();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// Same activation pattern as the classes above. With ClassInterface None, members are reached
    /// only through ISRegistryKey and SRegistryKey.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    [System.Runtime.InteropServices.Guid("89570CA5-8BF3-49AD-99E8-130874FB1642")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    public class SRegistryKeyClass : ISRegistryKey, SRegistryKey
    {
        /// <summary>
        /// DeleteRegistry, LoadFromRegistry, SaveToRegistry and SaveToRegistryAsDefault take no
        /// arguments. Any location they use is therefore held inside the COM object, and the
        /// managed caller passes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void DeleteRegistry();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void LoadFromRegistry();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SaveToRegistry();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void SaveToRegistryAsDefault();

        /// <summary>
        /// nOptions is optional in C#: leaving it out sends -1, and the COM side gives the number
        /// its meaning. The destination is any SRegistryKey, such as a fresh SRegistryKeyClass or a
        /// key returned by Clone or AddSubKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void CopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SRegistryKey pSettingsDest, [System.Runtime.InteropServices.In()] int nOptions = -1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SRegistryKey Clone();

        /// <summary>
        /// AddSubKey returns an SRegistryKey interface for the child, so every typed getter and
        /// setter below works on subkeys too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SRegistryKey AddSubKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsSubkeyName);

        /// <summary>
        /// value, StringValue, BoolValue, LongValue and DoubleValue are five indexed properties on
        /// DispIds 30 to 34, each keyed by a BSTR name. value is untyped: it returns a VARIANT
        /// unwrapped into a boxed object, which callers must cast. The other four fix the type at
        /// the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_value([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName);

        /// <summary>
        /// The value is passed by ref because the COM signature takes a VARIANT pointer. Callers
        /// must pass a variable, as in `object v = 5; key.set_value("n", ref v);`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void set_value([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_StringValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void set_StringValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// bool marshals here as a COM VARIANT_BOOL, the default for bool in COM interop, where
        /// true is -1 and false is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern bool get_BoolValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void set_BoolValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.In()] bool pVal);

        /// <summary>
        /// LongValue uses int because a COM long is 32 bits. A number such as 2147483648, one past
        /// int.MaxValue, cannot be passed through set_LongValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern int get_LongValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void set_LongValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.In()] int pVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern double get_DoubleValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern void set_DoubleValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.In()] double pVal);

        /// <summary>
        /// EnumValueName and EnumSubKeyName each return an IEnumBSTR of names. The value names it
        /// yields are the strings the bsName parameters above take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumBSTR EnumValueName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumBSTR EnumSubKeyName();

        /// <summary>
        /// LoadFromXML takes the whole XML text as one BSTR, and SaveToXML returns one string of
        /// the same form, so no file or stream crosses the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void LoadFromXML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsXML);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SaveToXML();

        /// <summary>
        /// RemoveAll and LoadSubKeys take no arguments and act only on the COM object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern void RemoveAll();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern void LoadSubKeys();
    }

    /// <summary>
    /// Items cross this collection as raw IUnknown pointers, so any COM-visible object can be
    /// added. Items come back out through the enumerator as plain objects.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8C537D6C-6B24-48D4-A65B-E302EFA891CC")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    public class VLCollectionClass : IVLCollection, VLCollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator marshaling as MultiSelectTreeNodesClass, so foreach works
        /// and each item arrives as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers," +
            " Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// With IUnknown marshaling, a managed argument that is not already a COM object is wrapped
        /// in a COM callable wrapper before it is handed over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10004)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10005)]
        public virtual extern int FindIndexOf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pVal);

        /// <summary>
        /// FindIndexOfById looks an item up by a BSTR id rather than by the object itself. It
        /// returns an int in the same numbering that Remove and Insert take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10006)]
        public virtual extern int FindIndexOfById([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10007)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10008)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Insert takes the index before the item, the reverse of the order in FindIndexOf's
        /// single-argument form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10009)]
        public virtual extern void Insert([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pVal);
    }

    /// <summary>
    /// A Guid on a managed enum only tags the type for COM type information. The members are plain
    /// ints and cross COM unchanged.
    /// </summary>
    [System.Runtime.InteropServices.Guid("81947256-F093-11D4-9E46-00902741EE80")]
    public enum VLLinkArrowDirection
    {
        /// <summary>
        /// vlArrowOneWay is 0, so an uninitialized VLLinkArrowDirection field reads as
        /// vlArrowOneWay.
        /// </summary>
        vlArrowOneWay = 0,
        vlArrowTwoWay = 1,
        vlArrowNone = 2,
    }

    [System.Runtime.InteropServices.Guid("4D2C65DC-EBD6-41BA-8E83-0F7187255EC6")]
    public enum VLLinkViewOption
    {
        /// <summary>
        /// Numbering starts at 1, so default(VLLinkViewOption) is 0, which matches no named member.
        /// A switch over this type needs a branch for that value.
        /// </summary>
        vlViewOption_Minimized = 1,
        vlViewOption_Maximized = 2,
    }

    /// <summary>
    /// Events from _ISAValueGridControlEvents are surfaced as .NET events through the same
    /// connection-point mechanism as RecentFilesClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("CrystalAnalysisCommonControlsLib._ISAValueGridControlEvents\0\0")]
    [System.Runtime.InteropServices.Guid("EC07C2FA-BCFC-4A35-983B-932EBBEEC7EF")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    public class ValueGridControlClass : ISAValueGridControl, ValueGridControl, _ISAValueGridControlEvents_Event
    {
        /// <summary>
        /// DispId -512 is the standard DISPID_FONT. The let_ prefix marks a by-value property put,
        /// as distinct from a by-reference putref, and the font crosses as an IFontDisp interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void Refresh();

        /// <summary>
        /// vbSelectionOnly is marshaled as a VARIANT_BOOL under the default COM interop rules for
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void CopyToClipboard([System.Runtime.InteropServices.In()] bool vbSelectionOnly);

        /// <summary>
        /// pdispWorkbook is marshaled as IDispatch, so the object passed must expose IDispatch and
        /// is driven late-bound. The worksheet and range names cross as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void CopyToExcel([System.Runtime.InteropServices.In()] bool vbSelectionOnly, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pdispWorkbook, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXLSWorksheet, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXLSRange);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void SelectAll();

        /// <summary>
        /// The toolbar button id crosses as the underlying integer of
        /// CaValueGridToolbarButtonIDEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void ShowToolbarButton([System.Runtime.InteropServices.In()] CaValueGridToolbarButtonIDEnum buttonID, [System.Runtime.InteropServices.In()] bool vbShow);

        /// <summary>
        /// GetCurrentSelection fills four ints through out parameters. PutCurrentSelection takes
        /// four ints with the same names and in the same order (row, column, row count, column
        /// count), so the values read from one fit the parameters of the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void GetCurrentSelection(out int plRow, out int plCol, out int plRowCount, out int plColCount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void PutCurrentSelection([System.Runtime.InteropServices.In()] int lRow, [System.Runtime.InteropServices.In()] int lCol, [System.Runtime.InteropServices.In()] int lRowCount, [System.Runtime.InteropServices.In()] int lColCount);
    }

    /// <summary>
    /// TypeLibType value 18 combines creatable (2) with hidden (16). None of the members carries a
    /// DispId, so calls go through the vtables of ISAValueGridOnIRowset and ISAValueGrid rather
    /// than through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    [System.Runtime.InteropServices.Guid("55B82C8C-895D-4D89-AC8D-DBFD5410A87B")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(18))]
    public class ValueGridOnIRowsetClass : ISAValueGridOnIRowset, ValueGridOnIRowset, ISAValueGrid
    {
        /// <summary>
        /// Row comes before column. The cell arrives as a VARIANT unwrapped into a boxed object,
        /// which callers cast according to the cell's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_value([System.Runtime.InteropServices.In()] int iRow, [System.Runtime.InteropServices.In()] int iCol);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Advise and Unadvise take the same ISAValueGridListener interface. A managed listener
        /// implementing it is handed to COM through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Advise([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISAValueGridListener Listener);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unadvise([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISAValueGridListener Listener);
    }

    /// <summary>
    /// ComConversionLoss marks that the native array member could not be expressed and became a raw
    /// pointer. With sequential layout and Pack=4, abData sits at offset 4, so the marshaled size
    /// is 8 bytes in a 32-bit process and 12 bytes in a 64-bit one.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct _BYTE_BLOB
    {
        /// <summary>
        /// clSize is the number of bytes at abData.
        /// </summary>
        public uint clSize;

        /// <summary>
        /// abData points into unmanaged memory. Copy the bytes out with `Marshal.Copy(blob.abData,
        /// buffer, 0, (int)blob.clSize)` into an array of clSize bytes. The memory stays owned by
        /// whoever allocated it.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint abData;
    }

    /// <summary>
    /// Three pointer-and-length pairs followed by Flags. With Pack=4 this marshals to 28 bytes in a
    /// 32-bit process and 40 in a 64-bit one, where each pointer is 8 bytes and starts at a 4-byte
    /// boundary.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct _COAUTHIDENTITY
    {
        /// <summary>
        /// User is a raw pointer to an unmanaged string that the caller allocates, for example with
        /// Marshal.StringToHGlobalUni, and frees with Marshal.FreeHGlobal after use.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint User;

        /// <summary>
        /// UserLength is the length of User in characters, not counting the terminator, so a
        /// five-letter name gives 5.
        /// </summary>
        public uint UserLength;

        /// <summary>
        /// Domain follows the same rules as User: it is a caller-allocated unmanaged string
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint Domain;

        /// <summary>
        /// DomainLength counts the characters of Domain without its terminator.
        /// </summary>
        public uint DomainLength;

        /// <summary>
        /// Password is also a caller-allocated unmanaged string pointer, held in native memory that
        /// the caller must free.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint Password;

        /// <summary>
        /// PasswordLength counts the characters of Password without its terminator.
        /// </summary>
        public uint PasswordLength;

        /// <summary>
        /// Flags tells COM whether the three strings are ANSI or Unicode, so it must match how they
        /// were allocated.
        /// </summary>
        public uint Flags;
    }

    /// <summary>
    /// pwszServerPrincName is marshaled as LPWStr, so the marshaler makes a native wide-string copy
    /// whenever the struct is passed. pAuthIdentityData stays a raw pointer to a _COAUTHIDENTITY,
    /// which the caller must place in unmanaged memory, for example with Marshal.AllocHGlobal and
    /// Marshal.StructureToPtr.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct _COAUTHINFO
    {
        /// <summary>
        /// dwAuthnSvc and dwAuthzSvc are unsigned codes handed unchanged to COM; no managed enum
        /// constrains them.
        /// </summary>
        public uint dwAuthnSvc;

        public uint dwAuthzSvc;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwszServerPrincName;

        /// <summary>
        /// dwAuthnLevel and dwImpersonationLevel are likewise raw unsigned codes passed through as
        /// set.
        /// </summary>
        public uint dwAuthnLevel;

        public uint dwImpersonationLevel;

        /// <summary>
        /// Set this to IntPtr.Zero when no separate identity is supplied. Otherwise it must point
        /// at a marshaled _COAUTHIDENTITY that stays valid for the whole call.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint pAuthIdentityData;

        /// <summary>
        /// dwCapabilities is a raw unsigned code passed through to COM.
        /// </summary>
        public uint dwCapabilities;
    }

    /// <summary>
    /// This is the outermost of the three linked structs. pwszName is marshaled as a wide string,
    /// while pAuthInfo is a raw pointer to an unmanaged _COAUTHINFO, or IntPtr.Zero for none.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct _COSERVERINFO
    {
        /// <summary>
        /// Reserved field that must be zero. A struct created with `new _COSERVERINFO()` already
        /// has it zeroed.
        /// </summary>
        public uint dwReserved1;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwszName;

        /// <summary>
        /// pAuthInfo must stay valid until the call that takes this struct returns, because only
        /// the pointer is copied.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        public nint pAuthInfo;

        /// <summary>
        /// Reserved field that must be zero, just like dwReserved1.
        /// </summary>
        public uint dwReserved2;
    }
}
