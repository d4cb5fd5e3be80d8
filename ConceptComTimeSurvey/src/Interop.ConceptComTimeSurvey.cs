/*
 * Declares managed views of the COM interfaces of a time-survey component and connects one of its
 * connection-point events to a .NET event. Subscribing to ChangeRilRight on the event provider
 * finds the connection point in the wrapped container on first use, creates a sink helper, advises
 * it and keeps it in a shared list. COM then calls the sink's ChangeRilRight, which invokes the
 * stored delegate. Unsubscribing unadvises the matching sink by its cookie. When the last sink is
 * removed, the connection point is released and the next subscription looks it up again. The
 * remaining interfaces only define the dispatch IDs and marshaling for calls the runtime forwards
 * to the COM object.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Event sink passed to IConnectionPoint.Advise. ClassInterfaceType.None exposes only the
    /// implemented __cptTimeSurveyQty dispatch interface, so the component's callbacks land on
    /// ChangeRilRight by DispId 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Handler that this sink forwards to. The provider sets it only after Advise returns, and
        /// uses it in remove to find which sink to unadvise.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Cookie returned by Advise. Unadvise needs the same value to detach this sink from the
        /// connection point.
        /// </summary>
        public int m_dwCookie;

        public void ChangeRilRight()
        {
            // A callback can arrive between Advise and the assignment of the delegate, or after
            // the field is cleared. The null check makes such callbacks do nothing instead of
            // throwing.
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }

        /// <summary>
        /// The internal constructor keeps sinks from being created outside this assembly. The
        /// provider creates one per subscription.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Source object supplied to the constructor. It is queried only in Init, to locate the
        /// event's connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, in subscription order. It is null before the
        /// first subscription and again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the ChangeRilRight interface. A null value means no subscription is
        /// active, and add uses it as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called from add under the lock whenever no connection point is held, both on first use
        /// and after a full teardown. It also replaces the sink list with an empty one.
        /// </summary>
        private void Init()
        {
            // Must match the Guid on the __cptTimeSurveyQty interface. Otherwise
            // FindConnectionPoint asks for a different outgoing interface than the sink
            // implements.
            Guid eventsGuid = new Guid("FA782101-58E7-48CF-AF64-917710693AF9");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add creates its own COM subscription, so subscribing the same delegate twice gives
        /// two sinks, and the handler runs twice per callback.
        /// </summary>
        public event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight
        {
            add
            {
                // Add and remove both lock the provider instance, so the connection point, the
                // list and the cookies change together.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __cptTimeSurveyQty_SinkHelper sinkHelper = new __cptTimeSurveyQty_SinkHelper();
                    // Advise is called before the handler is attached, so a failing Advise leaves
                    // no sink in the list. A callback arriving in between is ignored by the sink's
                    // null check.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangeRilRightDelegate = value;
                    // Storing the sink is what lets remove find it later by its delegate and
                    // recover its cookie.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // With no active subscription the list is null, and removing a handler does
                    // nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is captured before RemoveAt. A value of 1 here therefore means
                        // the list becomes empty once this sink is removed.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __cptTimeSurveyQty_SinkHelper sinkHelper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate equality compares target and method. Only the first
                            // matching sink is removed, so a handler added twice needs two
                            // removes. A handler that was never added matches nothing and leaves
                            // everything unchanged.
                            if (sinkHelper.m_ChangeRilRightDelegate != null && sinkHelper.m_ChangeRilRightDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Detaches the COM side using the cookie saved at subscription.
                                // After this the component no longer calls this sink.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: two handlers subscribed. The first remove sees count 2
                                // and keeps the connection point. The second sees count 1, so it
                                // releases the connection point and nulls both fields, and the
                                // next add calls Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after one match. The loop index would no longer be valid
                                // after RemoveAt in any case.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast requires the object to implement IConnectionPointContainer, otherwise the
        /// constructor throws. No COM call is made until the first handler is added.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs the provider's Finalize logic directly. It then tells the garbage collector not to
        /// run the finalizer again for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Outgoing dispatch interface that the component calls through its connection point. The sink
    /// helper implements it, and Init looks it up by this same Guid.
    /// </summary>
    [ComImport, Guid("FA782101-58E7-48CF-AF64-917710693AF9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// PreserveSig returns the call's HRESULT to the caller as is, instead of turning it into
        /// an exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Signature of the handlers that the sink helper stores and invokes with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Main time-survey interface. Its calls are dispatched by the runtime to the COM object.
    /// Parameters marked BStr cross as COM strings, and Optional or defaulted parameters may be
    /// omitted by callers.
    /// </summary>
    [ComImport, Guid("A4A43A4F-4A45-46F0-A9C4-A6CB5027665F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComConversionLoss]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Getter of an indexed property; its DispId differs in form from the method IDs below.
        /// lIndex selects which entry is returned.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);

        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);

        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);

        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is passed in and out, so the component can change the caller's string.
        /// bRefreshOnly is optional.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [In, Optional] bool bRefreshOnly);

        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

        /// <summary>
        /// When omitted, lCheck defaults to 0, dtForcedDateTime to the constant tick value given
        /// here, and sForcedTerminalName to an empty string.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");

        /// <summary>
        /// bUser is passed by reference, so its value after the call comes from the component. When
        /// omitted, it defaults to false.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(false)] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);

        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeautomateSurvey([In] int lSurveyId);

        /// <summary>
        /// lRilTempId is passed by reference, so the caller reads back whatever value the component
        /// sets.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);

        /// <summary>
        /// Returns an error collection marshaled as a COM interface. When omitted, the boolean
        /// switches use the defaults shown, and sListinoVen is an empty string.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [In] bool bUseBalanceServer = false, [In] bool bUpdateLavorazioni = true, [In] bool bUpdateComponent = true, [In] bool bUpdatePrezzi = true, [In] bool bUpdateCosti = true, [In] bool bIgnoraLavEsterne = false, [In, MarshalAs(UnmanagedType.BStr)] string sListinoVen = "");

        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateEnd);

        /// <summary>
        /// The survey object is passed by reference and may be replaced by the component. The
        /// rollback mode defaults to eRollBackOnError.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords is marshaled as IDispatch in both directions, so the caller sees any records
        /// object the component returns.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In, Optional] int lID, [In, Optional] int lSeconds, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sJustification, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);

        /// <summary>
        /// lNestingID and bNestingExist are in/out. The result comes back as a string, while the
        /// nesting values come back through the ref arguments.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(false)] bool bCheckQuantity, [In, Out, Optional] ref int lNestingID, [In, Out, Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

        /// <summary>
        /// bAddSpaces defaults to true and is passed by reference, so the component may change it.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Out, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    [ComImport, Guid("4F8AF3F2-1395-4BAF-8349-561657777D55"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface _cptTimeSurveyDet
    {
        /// <summary>
        /// Its only member; takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void ResetSurveyID();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("04175F69-2D46-4215-8FBB-6DEC9ADF7F32")]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// The connection is passed by reference and may be replaced. lSurveyId is optional.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Collection interface. Deriving from IEnumerable lets callers iterate the errors with
    /// foreach.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1C17186F-5111-4515-AAB0-909D36FA2D73")]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member. The custom marshaler wraps the
        /// returned IEnumVARIANT as a .NET IEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8557D166-18FC-4AE7-AE14-2F0C7C8C6E83")]
    public interface _cptTimeSurveyObj
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// The getter and the setter below share one DispId, as property get and put do in COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The setter takes the details collection by reference, so the component may replace the
        /// caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("ADCC2E9C-B621-48CF-8178-3DBC85DA5FA6")]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// Dual dispatch interface whose only member takes no arguments and returns nothing.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginal();
    }
}
