/*
 * Declares COM interop interfaces with no managed implementation: a model for editing tables and
 * the links between them, a model that lists named items each holding a field-range editor model,
 * a recent-files list, a help manager, and local copies of the standard COM persistence, moniker
 * and running object table interfaces. Every method is an InternalCall on a ComImport interface,
 * so the runtime forwards each call to the underlying COM object through a runtime callable
 * wrapper. The GUIDs, DispIds and the order in which members are declared form the binary contract
 * with the native components. The standard interfaces are linked: IMoniker extends IPersistStream,
 * which extends IPersist, and IRunningObjectTable names its entries with IMoniker.
 */
namespace CrystalAnalysisCommonControlsLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-capable interface over a model that holds tables and links. Late-bound callers
    /// reach members by the DispIds below, and early-bound callers reach them by vtable slot, which
    /// follows declaration order. Reordering, inserting or renumbering members therefore changes
    /// which native method runs.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("59724DFD-76D2-11D3-9074-00A0C9E71419")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ILinkEditorModel {
        
        /// <summary>
        /// Read-only integer. The DispId is repeated on the getter so that the accessor method
        /// carries the same dispatch id as the property. The meaning of the value is not fixed by
        /// anything declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4022)]
        int Options {
            [System.Runtime.InteropServices.DispIdAttribute(4022)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The MarshalAs Interface return receives a COM interface pointer, which the runtime wraps
        /// so callers see a VLCollection object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4001)]
        VLCollection Tables {
            [System.Runtime.InteropServices.DispIdAttribute(4001)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same marshalling as Tables, on DispId 4002, for the collection of links.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4002)]
        VLCollection Links {
            [System.Runtime.InteropServices.DispIdAttribute(4002)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the same IDataObject argument as AddTableObject and returns a BSTR, which the
        /// marshaler copies into a managed string and then frees. What the returned text means is
        /// decided by the native model.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4003)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryAddTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pVal);
        
        /// <summary>
        /// Action counterpart of QueryAddTable. Its DispId (4017) is not next to the query's
        /// (4003), so dispatch numbers cannot be derived from neighbouring members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4017)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTableObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pVal);
        
        /// <summary>
        /// Paired with RemoveTable: both take an IVLTable marshalled as an interface pointer, and
        /// this one returns a BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4005)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryRemoveTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IVLTable pTable);
        
        [System.Runtime.InteropServices.DispIdAttribute(4006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IVLTable pTable);
        
        /// <summary>
        /// Both link ends are declared as IUnknown and typed as object, so any COM-visible object
        /// can be passed. The runtime passes its IUnknown pointer, and the native side decides
        /// which kinds of endpoint it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4007)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryAddLink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFromObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pToObject);
        
        /// <summary>
        /// Takes the same from/to pair as QueryAddLink, with identical IUnknown marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFromObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pToObject);
        
        /// <summary>
        /// Query counterpart of RemoveLink. The link is passed as a bare IUnknown rather than a
        /// typed link interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4009)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryRemoveLink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pLink);
        
        /// <summary>
        /// Removes the link passed as an IUnknown object, using the same argument shape as
        /// QueryRemoveLink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveLink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pLink);
        
        /// <summary>
        /// Builds an IDataObject from a table id string. GetTableIdOfDataObject has the opposite
        /// signature, taking an IDataObject and returning a string id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4011)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IDataObject CreateTableDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableId);
        
        /// <summary>
        /// Builds an IDataObject from a whole VLCollection of fields rather than a single id.
        /// GetFieldIdOfDataObject reads a field id back out of a data object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4012)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IDataObject CreateFieldDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VLCollection pFieldCollection);
        
        /// <summary>
        /// Returns a table id as a BSTR that the marshaler converts and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4013)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTableIdOfDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject);
        
        /// <summary>
        /// Returns two strings: the field id as the return value and the table id through the out
        /// BSTR parameter. The marshaler converts each BSTR and frees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4014)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFieldIdOfDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pTableId);
        
        /// <summary>
        /// Parameterless call on DispId 4019. When it must be called relative to the other members
        /// is not set by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4019)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cleanup();
    }
    
    /// <summary>
    /// Local declaration of the standard COM IMoniker, identified by its well-known IID. For a
    /// ComImport interface the runtime builds the vtable only from the members declared in that
    /// interface, not from inherited C# interfaces. That is why the IPersist and IPersistStream
    /// methods are repeated first, in their COM order. Removing or reordering them would shift
    /// every later slot, so calls would run the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("0000000F-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMoniker : IPersistStream {
        
        /// <summary>
        /// First slot after IUnknown, inherited from IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Slot inherited from IPersistStream. With the default HRESULT translation, failure codes
        /// surface as COMException, and success codes are not returned to the caller because the
        /// method is void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        
        /// <summary>
        /// Reads the moniker's state from an IStream, which is passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// The BOOL argument is marshalled as an int. Under the IPersistStream contract, a nonzero
        /// value asks the object to clear its dirty state after writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports the upper bound on the bytes Save needs, as a ULARGE_INTEGER structure returned
        /// through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The requested interface IID is passed by ref, and the result comes back as a raw
        /// IUnknown object. The caller must cast that object to the interface it asked for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.InAttribute()] ref System.Guid riidResult, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvResult);
        
        /// <summary>
        /// Same shape as RemoteBindToObject but for storage binding. The requested IID is riid, and
        /// the result is returned in ppvObj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToStorage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvObj);
        
        /// <summary>
        /// ppmkToLeft is in/out: the caller passes the current left context, and the callee may
        /// replace it. The reduced moniker returns separately in ppmkReduced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reduce([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] uint dwReduceHowFar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IMoniker ppmkToLeft, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkReduced);
        
        /// <summary>
        /// fOnlyIfNotGeneric is a BOOL marshalled as int. The composite moniker comes back through
        /// the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComposeWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkRight, [System.Runtime.InteropServices.InAttribute()] int fOnlyIfNotGeneric, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkComposite);
        
        /// <summary>
        /// fForward is a BOOL marshalled as int that selects the direction of enumeration over
        /// component monikers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enum([System.Runtime.InteropServices.InAttribute()] int fForward, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
        
        /// <summary>
        /// Void return: an equality answer carried as a success HRESULT is not returned to the
        /// caller; only failures throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOtherMoniker);
        
        /// <summary>
        /// The 32-bit hash value is returned through an out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hash(out uint pdwHash);
        
        /// <summary>
        /// Void return, so a running answer carried as a success HRESULT is likewise not returned
        /// to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkNewlyRunning);
        
        /// <summary>
        /// The time is returned as a _FILETIME structure through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, out _FILETIME pfiletime);
        
        /// <summary>
        /// The inverse moniker is returned through an out interface parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Inverse([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmk);
        
        /// <summary>
        /// Returns the prefix that this moniker shares with pmkOther, as a new moniker through the
        /// out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommonPrefixWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkPrefix);
        
        /// <summary>
        /// Returns a moniker for the path from this moniker to pmkOther through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RelativePathTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkRelPath);
        
        /// <summary>
        /// The display name comes back as an LPWStr out parameter. The marshaler copies it into a
        /// managed string and frees the native buffer with CoTaskMemFree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDisplayName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszDisplayName);
        
        /// <summary>
        /// pszDisplayName goes in as a wide string. pchEaten reports how many characters were
        /// consumed, and the parsed moniker returns in ppmkOut.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseDisplayName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkOut);
        
        /// <summary>
        /// Returns the moniker's system kind through an out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsSystemMoniker(out uint pdwMksys);
    }
    
    /// <summary>
    /// Dispatch interface whose members are called by vtable order (no DispIds are declared).
    /// DefaultMemberAttribute names GetNumItems as the default member for reflection and late-bound
    /// invocation.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("C9E5F632-A2D7-11D3-909D-00A0C9E71419")]
    [System.Reflection.DefaultMemberAttribute("GetNumItems")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMultiFREditorModel {
        
        /// <summary>
        /// Item count used to bound the itemIdx values passed to GetItem and GetItemName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumItems();
        
        /// <summary>
        /// Both item accessors take the same itemIdx, so GetItem(i) and GetItemName(i) address the
        /// same slot in the list.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IMultiFRItem GetItem([System.Runtime.InteropServices.InAttribute()] int itemIdx);
        
        /// <summary>
        /// Returns the item name as a BSTR that the marshaler converts and frees.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetItemName([System.Runtime.InteropServices.InAttribute()] int itemIdx);
    }
    
    /// <summary>
    /// Pairs a name with a field-range editor model. It is reached from
    /// IMultiFREditorModel.GetItem. GetName is the default member for reflection and late binding.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("0F1A7A12-A2D8-11D3-909D-00A0C9E71419")]
    [System.Reflection.DefaultMemberAttribute("GetName")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMultiFRItem {
        
        /// <summary>
        /// Attribute order differs from the neighbouring members but has no effect. The BStr return
        /// marshalling applies the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName();
        
        /// <summary>
        /// Hands out the per-item editor model as an interface pointer, so each list item leads to
        /// its own IFieldRangeEditorModel.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IFieldRangeEditorModel GetFieldRangeEditorModel();
    }
    
    /// <summary>
    /// Dispatch-capable interface with a single member, reachable late-bound through DispId 10.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("19313433-A24E-11D3-909D-00A0C9E71419")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMultiFieldRangeEditor {
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Accept();
    }
    
    /// <summary>
    /// Standard COM IPersist, identified by its well-known IID. It is the root of the persistence
    /// chain that IPersistStream and IMoniker extend.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("0000010C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
    }
    
    /// <summary>
    /// Standard COM IPersistStream. GetClassID is redeclared here for the same vtable reason given
    /// on IMoniker, and it must stay first.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("00000109-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPersistStream : IPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        
        /// <summary>
        /// Load and Save take an IStream that is passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a BOOL marshalled as int, as in the matching IMoniker slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
    
    /// <summary>
    /// Dispatch-capable interface for a recent-files list. Members carry DispIds for late-bound
    /// callers, and their declaration order fixes the vtable slots for early-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("DC651B41-0E9A-11D4-8CF0-00A0C9E71919")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IRecentFiles {
        
        /// <summary>
        /// Writes the list to the registry; the content and location are decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlushToRegistry();
        
        /// <summary>
        /// The indexed property FilePath is exposed as a get_/set_ method pair marked SpecialName,
        /// since C# cannot declare a named property with an argument. vIndex is an object
        /// marshalled as a VARIANT and passed by ref, so the caller must supply a variable. Which
        /// VARIANT types the component accepts as an index is up to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        string get_FilePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);
        
        /// <summary>
        /// Shares DispId 6 with get_FilePath, which makes the two the get and put halves of one
        /// dispatch property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FilePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Second indexed property pair (Option) on DispId 11. It uses the same VARIANT index
        /// convention as FilePath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        string get_Option([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);
        
        /// <summary>
        /// Put half of Option, on the same DispId as get_Option.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_Option([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Takes the file name as a BSTR and returns an int whose meaning is set by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// Uses the same by-ref VARIANT index as the FilePath and Option accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vIndex);
        
        /// <summary>
        /// Returns three separate IEnumBSTR enumerators in one call: file names, file paths and
        /// options. Each is released independently by its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewEnum([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumFileNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumFilePaths, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumBSTR ppEnumOptions);
        
        /// <summary>
        /// Takes a RecentFiles object as the copy target, passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RecentFiles pRecentFilesCopy);
        
        /// <summary>
        /// Returns a new RecentFiles object through a marshalled interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        RecentFiles Clone();
        
        /// <summary>
        /// Parameterless call on DispId 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
    
    /// <summary>
    /// Standard COM running object table, identified by its well-known IID. It derives only from
    /// IUnknown, so no base members need to be redeclared before Register.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("00000010-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IRunningObjectTable {
        
        /// <summary>
        /// Registers punkObject under the moniker pmkObjectName. The out cookie pdwRegister is the
        /// only handle later accepted by Revoke and NoteChangeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.InAttribute()] uint grfFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, out uint pdwRegister);
        
        /// <summary>
        /// Takes the cookie returned by Register.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke([System.Runtime.InteropServices.InAttribute()] uint dwRegister);
        
        /// <summary>
        /// Void return: a not-running answer carried as a success HRESULT is not returned to the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName);
        
        /// <summary>
        /// Looks up a registered object by moniker and returns it as a raw IUnknown object for the
        /// caller to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppunkObject);
        
        /// <summary>
        /// Records a change time for the entry that the Register cookie identifies. The FILETIME is
        /// passed by ref as input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NoteChangeTime([System.Runtime.InteropServices.InAttribute()] uint dwRegister, [System.Runtime.InteropServices.InAttribute()] ref _FILETIME pfiletime);
        
        /// <summary>
        /// Returns the last-change time of the entry named by the moniker, as a _FILETIME through
        /// an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, out _FILETIME pfiletime);
        
        /// <summary>
        /// Returns an enumerator over the monikers of registered objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumRunning([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
    }
    
    /// <summary>
    /// IUnknown-based help interface: calls go straight to vtable slots, so declaration order is
    /// the whole contract.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("17E92A7F-3BF3-11D4-9E0B-00902741EE80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISAHelpManager {
        
        /// <summary>
        /// The component GUID is passed by ref. Entries arrive as a by-ref HelpEntry, with the
        /// number of entries given separately in nEntryCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddComponent([System.Runtime.InteropServices.InAttribute()] ref System.Guid guidComponent, [System.Runtime.InteropServices.InAttribute()] int nEntryCount, [System.Runtime.InteropServices.InAttribute()] ref HelpEntry pEntries);
        
        /// <summary>
        /// The parent window handle is declared as a 32-bit int. The component GUID and nIDD select
        /// what ShowHelp displays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowHelp([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()] ref System.Guid guidComponent, [System.Runtime.InteropServices.InAttribute()] uint nIDD);
        
        /// <summary>
        /// Receives an SRegistryKey settings object as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SRegistryKey pSettings);
        
        /// <summary>
        /// Parameterless call; when it runs relative to Init is not fixed by this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Free();
    }
}
