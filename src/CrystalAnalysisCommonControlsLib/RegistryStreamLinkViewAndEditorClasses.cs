#pragma warning disable CS1591

namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    /// Interface ISRegistryKey
    /// </summary>
    [Guid("17E92A90-3BF3-11D4-9E0B-00902741EE80")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ISRegistryKey
    {
        /// <summary>
        /// Early-bound calls reach each member through a slot fixed by its position in the
        /// declaration, so members here and in the other interfaces must not be reordered, inserted
        /// or removed; DispId only steers late-bound IDispatch calls.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteRegistry();
        /// <summary>
        /// Takes no arguments, so the registry location is chosen inside the COM object. None of
        /// the members in this file uses PreserveSig, so a failing HRESULT arrives as an exception
        /// (COMException or a mapped type) rather than a return value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromRegistry();
        /// <summary>
        /// The counterpart of LoadFromRegistry, taking no arguments either; which location is
        /// written is likewise decided by the COM object.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToRegistry();
        /// <summary>
        /// A separate entry from SaveToRegistry, so callers choose between them explicitly; neither
        /// calls the other through this interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToRegistryAsDefault();

        /// <summary>
        /// The destination goes out as a raw interface pointer. Because nOptions is a C# optional
        /// parameter, a caller that omits it passes -1.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CopyTo(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
 SRegistryKey pSettingsDest, [In]
			int nOptions = -1);

        /// <summary>
        /// Returns a new interface reference wrapped in its own runtime callable wrapper; it is a
        /// separate reference from the one Clone was called on.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.Interface)]
        SRegistryKey Clone();

        /// <summary>
        /// The subkey name is marshaled as a BSTR, and the result comes back as an SRegistryKey
        /// interface rather than a status code.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.Interface)]
        SRegistryKey AddSubKey([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsSubkeyName);

        /// <summary>
        /// Gets the COM interface's 'value' property.
        /// </summary>
        [DispId(30)]
        [return:
			MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object get_value([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName);

        /// <summary>
        /// Sets the COM interface's 'value' property.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_value([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName,
			[In]
			[MarshalAs(UnmanagedType.Struct)]
 ref object pVal);

        /// <summary>
        /// Gets the COM interface's 'StringValue' property.
        /// </summary>
        [DispId(31)]
        [return:
			MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string get_StringValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName);

        /// <summary>
        /// Sets the COM interface's 'StringValue' property.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_StringValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName, [In]
			[MarshalAs(UnmanagedType.BStr)]
 string pVal);

        /// <summary>
        /// Gets the COM interface's 'BoolValue' property.
        /// </summary>
        [DispId(32)]
        [return:
			MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_BoolValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName);

        /// <summary>
        /// Sets the COM interface's 'BoolValue' property.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_BoolValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName, [In]
			[MarshalAs(UnmanagedType.VariantBool)]
 bool pVal);

        /// <summary>
        /// Gets the COM interface's 'LongValue' property.
        /// </summary>
        [DispId(33)]
        [return:
			MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_LongValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName);

        /// <summary>
        /// Sets the COM interface's 'LongValue' property.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_LongValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName, [In]
			[MarshalAs(UnmanagedType.I4)]
 int pVal);

        /// <summary>
        /// Gets the COM interface's 'DoubleValue' property.
        /// </summary>
        [DispId(34)]
        [return:
			MarshalAs(UnmanagedType.R8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double get_DoubleValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName);

        /// <summary>
        /// Sets the COM interface's 'DoubleValue' property.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_DoubleValue([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsName, [In]
			[MarshalAs(UnmanagedType.R8)]
 double pVal);

        /// <summary>
        /// C# cannot declare named properties that take arguments, so value, StringValue,
        /// BoolValue, LongValue and DoubleValue above appear as get_/set_ method pairs sharing one
        /// DispId; set_value takes its VARIANT by ref, so callers must pass a variable, not a
        /// literal.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.Interface)]
        IEnumBSTR EnumValueName();

        /// <summary>
        /// Returns an IEnumBSTR in the same way as EnumValueName, but from a separate slot and
        /// DispId.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.Interface)]
        IEnumBSTR EnumSubKeyName();

        /// <summary>
        /// The whole XML document crosses as a single BSTR; a parse failure surfaces as an
        /// exception.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXML([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsXML);

        /// <summary>
        /// Returns the XML as one BSTR, the same marshaling LoadFromXML uses for its input.
        /// </summary>
        [DispId(52)]
        [return:
			MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string SaveToXML();

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller learns of failure only through an
        /// exception.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveAll();

        /// <summary>
        /// Takes no arguments; any data it fills in is reached through the enumerators and
        /// AddSubKey above, not through a return value.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadSubKeys();
    }

    /// <summary>
    /// Interface ISequentialStream
    /// </summary>
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// Under the COM stream contract, pcbRead receives the number of bytes actually read, which
        /// can be less than cb at the end of the stream. Callers should use that count rather than
        /// cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoteRead(
        out byte pv,
        [In]
        uint cb,
        out uint pcbRead);
        /// <summary>
        /// pcbWritten reports how many bytes the stream accepted, which callers should compare with
        /// cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoteWrite(
        [In]
        ref byte pv,
        [In]
        uint cb,
        out uint pcbWritten);
    }
    /// <summary>
    /// Interface IStream
    /// </summary>
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        #region Methods of ISequentialStream
        /// <summary>
        /// COM interface inheritance does not carry into interop slot layout, so the
        /// ISequentialStream methods are repeated here with new, in the base order, to fill the
        /// first slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void RemoteRead(
        out byte pv,
        [In]
        uint cb,
        out uint pcbRead);
        /// <summary>
        /// Must stay second, right after RemoteRead, so that Seek and the later methods land in the
        /// slots the COM stream expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void RemoteWrite(
        [In]
        ref byte pv,
        [In]
        uint cb,
        out uint pcbWritten);
        #endregion Methods of ISequentialStream

        /// <summary>
        /// dlibMove is a signed offset applied relative to the origin chosen by dwOrigin. The
        /// resulting absolute position comes back in plibNewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoteSeek([In]
        _LARGE_INTEGER dlibMove,
        [In]
        uint dwOrigin,
        out _ULARGE_INTEGER plibNewPosition);
        /// <summary>
        /// Changes the stream's size without moving the seek pointer, as the COM stream contract
        /// defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetSize([In]
        _ULARGE_INTEGER libNewSize);

        /// <summary>
        /// Copies up to cb bytes from this stream's seek pointer into pstm. pcbRead and pcbWritten
        /// report the counts actually moved, and they can differ if the destination stops early.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoteCopyTo([In]
			[MarshalAs(UnmanagedType.Interface)]
 IStream pstm, [In]
        _ULARGE_INTEGER cb,
        out _ULARGE_INTEGER pcbRead,
        out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// grfCommitFlags takes the standard storage commit flags; it only matters for streams
        /// opened in transacted mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Commit([In]
        uint grfCommitFlags);
        /// <summary>
        /// Revert discards changes made since the last Commit on a transacted stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Revert();
        /// <summary>
        /// A range locked here must later be released by UnlockRegion with the same offset, byte
        /// count and lock type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LockRegion([In]
        _ULARGE_INTEGER libOffset, [In]
        _ULARGE_INTEGER cb, [In]
        uint dwLockType);
        /// <summary>
        /// The offset, count and lock type must match the LockRegion call exactly, or the unlock
        /// fails with an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnlockRegion([In]
        _ULARGE_INTEGER libOffset, [In]
        _ULARGE_INTEGER cb, [In]
        uint dwLockType);

        /// <summary>
        /// grfStatFlag tells the stream whether to fill the name in the tagSTATSTG it returns
        /// through pstatstg.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Stat(out tagSTATSTG pstatstg, [In]
        uint grfStatFlag);

        /// <summary>
        /// Under the COM stream contract, the clone has its own seek pointer over the same bytes,
        /// starting at the same position as the original.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)]out IStream ppstm);
    }
    /// <summary>
    /// Interface IVLCollection
    /// </summary>
    [Guid("53B9D5C2-7703-11D3-9075-00A0C9E71419")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IVLCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the COM enumerator the object returns into a .NET
        /// IEnumerator. Because new hides IEnumerable.GetEnumerator, foreach over an IVLCollection
        /// goes through this call.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The item crosses as a plain IUnknown, so any COM object can be passed. A managed object
        /// is wrapped in a COM-callable wrapper first.
        /// </summary>
        [DispId(10004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Add(
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
 object pVal);
        /// <summary>
        /// Looks the item up by the IUnknown passed in and returns the index as a 32-bit int.
        /// </summary>
        [DispId(10005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.I4)]
        int FindIndexOf(
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
 object pVal);

        /// <summary>
        /// A second lookup that takes a BSTR id rather than an object and returns a 32-bit index
        /// like FindIndexOf.
        /// </summary>
        [DispId(10006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.I4)]
        int FindIndexOfById([In]
			[MarshalAs(UnmanagedType.BStr)]
 string bsID);

        /// <summary>
        /// Takes a position rather than an object, so callers holding an item first get its index
        /// from FindIndexOf or FindIndexOfById.
        /// </summary>
        [DispId(10007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In]
			[MarshalAs(UnmanagedType.I4)]
 int nIndex);

        /// <summary>
        /// Clears the collection in one call, with no index or item argument.
        /// </summary>
        [DispId(10008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveAll();

        /// <summary>
        /// Takes the position first and the item second, the reverse of what callers might expect
        /// from Add plus an index.
        /// </summary>
        [DispId(10009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Insert([In]
			[MarshalAs(UnmanagedType.I4)]
 int nIndex,
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
 object pVal);
    }
    /// <summary>
    /// Interface IVLField
    /// </summary>
    [Guid("59724DF9-76D2-11D3-9074-00A0C9E71419")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IVLField
    {
        /// <summary>
        /// Gets the COM interface's 'FieldId' property.
        /// </summary>
        [DispId(1001)]
        string FieldId
        {
            // Read-only: with no setter declared, a field's id cannot be changed through this
            // interface.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1001)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'FieldName' property.
        /// </summary>
        [DispId(1002)]
        string FieldName
        {
            // Also read-only, and kept as a separate slot after FieldId.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1002)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    /// <summary>
    /// Interface IVLImageListRenderer
    /// </summary>
    [Guid("59B79D80-CED3-4DEB-B803-547DF9E2B67F")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVLImageListRenderer
    {
        /// <summary>
        /// Gets the COM interface's 'ImageList' property.
        /// </summary>
        [DispId(5001)]
        int ImageList
        {
            // Exposed only as a 32-bit int with a getter; this interface gives no way to replace
            // it.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Maps the IVLField it is given to a 32-bit int returned by the object; the field goes out
        /// as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.I4)]
        int GetImageFromField([In]
			[MarshalAs(UnmanagedType.Interface)]
 IVLField pField);
    }

    /// <summary>
    /// Interface IVLLink
    /// </summary>
    [Guid("59724DFB-76D2-11D3-9074-00A0C9E71419")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IVLLink
    {
        /// <summary>
        /// Gets the COM interface's 'FromField' property.
        /// </summary>
        [DispId(3001)]
        IVLField FromField
        {
            // Read-only; returns the field at the From end of the link as an IVLField.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3001)]
            [return:
            MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'ToField' property.
        /// </summary>
        [DispId(3002)]
        IVLField ToField
        {
            // Read-only counterpart to FromField for the other end of the link.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3002)]
            [return:
            MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'ArrowDirection' property.
        /// </summary>
        [DispId(3003)]
        VLLinkArrowDirection ArrowDirection
        {
            // Uses DispId 3003, the same as IVLTableLink.ArrowDirection, so late-bound callers can
            // read the direction by one id on either kind of link.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3003)]
            get;
        }
    }

    /// <summary>
    /// Interface IVLObjectWithID
    /// </summary>
    [Guid("70CDC002-43A8-11D4-9E0D-00902741EE80")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVLObjectWithID
    {
        /// <summary>
        /// Gets the COM interface's 'id' property.
        /// </summary>
        [DispId(1610678272)]
        string id
        {
            // The only member of this IUnknown-based interface, and read-only; it comes back as a
            // BSTR.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    /// <summary>
    /// Interface IVLTable
    /// </summary>
    [Guid("59724DFF-76D2-11D3-9074-00A0C9E71419")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IVLTable
    {
        /// <summary>
        /// Gets the COM interface's 'TableId' property.
        /// </summary>
        [DispId(2001)]
        string TableId
        {
            // Read-only, marshaled as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2001)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'TableName' property.
        /// </summary>
        [DispId(2002)]
        string TableName
        {
            // Read-only and separate from TableId, so callers can tell the two apart.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2002)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'TableFields' property.
        /// </summary>
        [DispId(2003)]
        VLCollection TableFields
        {
            // Returns the table's fields as a VLCollection, which callers enumerate or search
            // through the IVLCollection members above.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2003)]
            [return:
            MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets or sets the COM interface's 'TableDim' property.
        /// </summary>
        [DispId(2004)]
        string TableDim
        {
            // TableDim is the only property on the table, field and link interfaces with a setter;
            // the getter slot precedes the setter slot, so the accessors must stay in this order.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2004)]
            [return:
            MarshalAs(UnmanagedType.BStr)]
            get;
            // The new value goes in as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2004)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    /// <summary>
    /// Interface IVLTableLink
    /// </summary>
    [Guid("449D84E5-CB7C-41F4-8468-E82352E7A71D")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IVLTableLink
    {
        /// <summary>
        /// Gets the COM interface's 'FromTable' property.
        /// </summary>
        [DispId(3004)]
        IVLTable FromTable
        {
            // Works like IVLLink.FromField but at table level, returning an IVLTable.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3004)]
            [return:
            MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'ToTable' property.
        /// </summary>
        [DispId(3005)]
        IVLTable ToTable
        {
            // Counterpart to FromTable, returning the table at the other end of the link.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3005)]
            [return:
            MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the COM interface's 'ArrowDirection' property.
        /// </summary>
        [DispId(3003)]
        VLLinkArrowDirection ArrowDirection
        {
            // Shares DispId 3003 with IVLLink.ArrowDirection.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3003)]
            get;
        }
    }

    /// <summary>
    /// Coclass ItemEditClass
    /// </summary>
    [Guid("A868AA94-89E4-4A3A-B9EB-6E25E06C3838")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CrystalAnalysisCommonControlsLib._IItemEditEvents\0\0")]
    [TypeLibType(2)]
    [ComImport()]
    public class ItemEditClass : IItemEdit, ItemEdit, _IItemEditEvents_Event
    {
        #region Methods of IItemEdit
        /// <summary>
        /// Sets the COM interface's 'Font' property by reference.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void let_Font([In]
			[MarshalAs(UnmanagedType.Interface)]
			[ComAliasName("stdole.IFontDisp")]
 stdole.IFontDisp ppFont);

        /// <summary>
        /// Creating an ItemEditClass with new asks COM to create the object registered under this
        /// class's Guid, and every extern member forwards to it. The event-source string lists
        /// interface names separated by null characters and ends with a double null.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:
			MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetNaturalHeight([In]
			[MarshalAs(UnmanagedType.I4)]
 int nWidth);

        /// <summary>
        /// The flag crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowScrollBar([In]
			[MarshalAs(UnmanagedType.VariantBool)]
 bool bShow);

        /// <summary>
        /// Both positions come back through out parameters, so the call returns nothing itself.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSelPos(out int pnStartPos, out int pnEndPos);

        /// <summary>
        /// Takes no arguments and acts on the control's current selection.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveSelectedItems();

        /// <summary>
        /// Takes no arguments; the control decides what to copy from its own state.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DoCopy();

        /// <summary>
        /// Takes no arguments; the control decides what to paste from its own state.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DoPaste();

        /// <summary>
        /// Selection is set as a first item plus a count, whereas GetSelPos reports start and end
        /// positions, so one call's result cannot be passed to the other unchanged.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetSel([In]
			[MarshalAs(UnmanagedType.I4)]
 int nFirstItem, [In]
			[MarshalAs(UnmanagedType.I4)]
 int nCount);

        /// <summary>
        /// The out parameters run left, right, top, bottom, not the left, top, right, bottom order
        /// of a RECT, so argument order must be checked at each call.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetItemRect([In]
			[MarshalAs(UnmanagedType.I4)]
 int index, out int pnLeft, out int pnRight, out int pnTop, out int pnBottom);

        /// <summary>
        /// Returns the index through an out parameter rather than as a return value.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetCursorIndex(out int pnCursorIndex);
        #endregion Methods of IItemEdit
    }

    /// <summary>
    /// Coclass LinkEditorClass
    /// </summary>
    [Guid("DAFF87D3-60EE-45CF-8E4B-23E663F3ABE9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CrystalAnalysisCommonControlsLib._ILinkEditorEvents\0\0")]
    [TypeLibType(2)]
    [ComImport()]
    public class LinkEditorClass : ILinkEditor, LinkEditor, _ILinkEditorEvents_Event
    {
        #region Methods of ILinkEditor
        /// <summary>
        /// Sets the COM interface's 'Font' property by reference.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void let_Font([In]
			[MarshalAs(UnmanagedType.Interface)]
			[ComAliasName("stdole.IFontDisp")]
 stdole.IFontDisp ppFont);

        /// <summary>
        /// Like ItemEditClass, this is created through COM from its Guid. The table goes out as a
        /// VARIANT, so any value the control accepts can be passed; silent is a VARIANT_BOOL.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveTable([In]
			[MarshalAs(UnmanagedType.Struct)]
 object table, [In]
			[MarshalAs(UnmanagedType.VariantBool)]
 bool silent);

        /// <summary>
        /// Same shape as RemoveTable: the link goes out as a VARIANT and silent as a VARIANT_BOOL.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveLink([In]
			[MarshalAs(UnmanagedType.Struct)]
 object link, [In]
			[MarshalAs(UnmanagedType.VariantBool)]
 bool silent);

        /// <summary>
        /// Takes no arguments and returns nothing; any change happens inside the control.
        /// </summary>
        [DispId(400)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoArrange();

        /// <summary>
        /// Because of [Optional], C# callers may leave out drivingTable; the interop layer then
        /// passes Type.Missing, which reaches COM as a missing argument.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SmartLinking([In]
        [Optional]
			[MarshalAs(UnmanagedType.Struct)]
 object drivingTable);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(410)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PromptLocateTable();

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(4020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshNames();

        /// <summary>
        /// The enum travels as a 32-bit integer.
        /// </summary>
        [DispId(4024)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowViewOption([In]
			[MarshalAs(UnmanagedType.I4)]
 VLLinkViewOption showOption);
        #endregion Methods of ILinkEditor
    }

    /// <summary>
    /// Its numeric values are what cross the COM boundary as integers, so the explicit numbers must
    /// not change.
    /// </summary>
    [Guid("08A6241F-88B7-11D3-9DB3-00902741EE80")]
    public enum LinkEditorContext
    {
        /// <summary>
        /// Zero is also the value of a LinkEditorContext field that has not been assigned.
        /// </summary>
        LinkEditorContextNone = 0,
        LinkEditorContextOnTable = 1,
        LinkEditorContextOnFields = 2,
        LinkEditorContextOnLink = 3
    }

    /// <summary>
    /// Coclass MultiFieldRangeEditorClass
    /// </summary>
    [Guid("76CD299D-5B0B-4F2E-B5DA-6AB25585E154")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport()]
    public class MultiFieldRangeEditorClass : IMultiFieldRangeEditor, MultiFieldRangeEditor
    {
        #region Methods of IMultiFieldRangeEditor
        /// <summary>
        /// This class declares no event source interface, unlike ItemEditClass and LinkEditorClass,
        /// so it exposes no events to handle.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Accept();
        #endregion Methods of IMultiFieldRangeEditor
    }
}
