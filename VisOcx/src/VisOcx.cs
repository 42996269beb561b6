/*
 * Declares delegate types for handlers that receive Visio interop objects, keyboard codes or mouse
 * positions, and each type is hidden from COM type export by ComVisible(false). The keyboard and
 * mouse signatures take plain ints and doubles plus a ref bool CancelDefault. That flag is marked
 * both In and Out, so the value a handler leaves in it is copied back to the caller. Every object
 * signature takes exactly one Visio interface, marshaled as a COM interface pointer and marked In
 * only. Some signatures return bool, which hands an answer back to whoever invokes them, and the
 * rest return void.
 */
namespace VisOcx {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// KeyCode and KeyButtonState arrive as raw ints with no range check at this level.
    /// CancelDefault starts with the caller's value, and whatever the handler assigns is marshaled
    /// back because of the In and Out pair.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] int KeyCode, [System.Runtime.InteropServices.InAttribute()] int KeyButtonState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// Unlike the down and up signatures, this one carries only KeyAscii and no button state, so
    /// one method cannot be shared with those two.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] int KeyAscii, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// This has the same parameter list as the KeyDown delegate, so a single method with matching
    /// parameters can be attached to both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] int KeyCode, [System.Runtime.InteropServices.InAttribute()] int KeyButtonState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// The Master is marshaled as a COM interface. A handler that stores it beyond the call keeps
    /// the runtime callable wrapper, and the COM object behind it, alive.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MasterAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Master master);

    /// <summary>
    /// This is identical in shape to the MasterAdded and MasterDeleteCanceled delegates, so one
    /// method can serve all three.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MasterChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Master master);

    /// <summary>
    /// Because the return type is void and the Master parameter is In only, a handler has no return
    /// path to affect the caller here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MasterDeleteCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Master master);

    /// <summary>
    /// X and Y are doubles rather than integer pixel positions. Button and KeyButtonState are
    /// separate ints, so a handler must read both to tell which button and modifiers apply.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] int Button, [System.Runtime.InteropServices.InAttribute()] int KeyButtonState, [System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// This parameter list is identical to the MouseDown and MouseUp delegates, including the
    /// round-tripping CancelDefault flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] int Button, [System.Runtime.InteropServices.InAttribute()] int KeyButtonState, [System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// The handler's final CancelDefault value is copied back just as for MouseDown. Left
    /// untouched, it stays as the caller passed it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] int Button, [System.Runtime.InteropServices.InAttribute()] int KeyButtonState, [System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool CancelDefault);

    /// <summary>
    /// This returns bool and receives a Visio.MSGWrap rather than raw message fields. When several
    /// handlers are combined into one multicast delegate and invoked directly, only the last
    /// handler's return value reaches the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_OnKeystrokeMessageForAddonEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.MSGWrap MSG);

    /// <summary>
    /// The Page parameter is marshaled as an interface pointer, so a null reference maps to a null
    /// interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_PageAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Page page);

    /// <summary>
    /// This has the same single-Page shape as the PageAdded and PageDeleteCanceled delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_PageChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Page page);

    /// <summary>
    /// It returns void and so cannot report back, unlike the bool-returning page query delegate
    /// below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_PageDeleteCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Page page);

    /// <summary>
    /// The bool result is the caller's answer. With a multicast delegate, earlier subscribers'
    /// results are discarded unless the invoker walks GetInvocationList and combines them. For
    /// example, if handlers return true then false, plain invocation yields false.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelConvertToGroupEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Selection selection);

    /// <summary>
    /// This receives the Document and returns bool, with the same multicast rule that only the last
    /// subscriber's result survives plain invocation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelDocumentCloseEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Document doc);

    /// <summary>
    /// This has the same Master shape as the void master delegates above, but with a bool result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelMasterDeleteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Master master);

    /// <summary>
    /// This has the same Page shape as the page delegates above, but returns bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelPageDeleteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Page page);

    /// <summary>
    /// This takes a Selection and returns bool. It has the same signature as the ConvertToGroup and
    /// Ungroup query delegates, so one method can handle all three.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelSelectionDeleteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Selection selection);

    /// <summary>
    /// This returns bool for a Style and pairs by signature with StyleAdded, StyleChanged and
    /// StyleDeleteCanceled, apart from the return type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelStyleDeleteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Style style);

    /// <summary>
    /// Its signature matches QueryCancelConvertToGroup exactly, so the two delegate types are
    /// interchangeable only through a method, not by direct assignment.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelUngroupEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Selection selection);

    /// <summary>
    /// This takes the Window and returns bool, with the same last-handler-wins rule when it is
    /// multicast.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool EVisOcx_QueryCancelWindowCloseEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// This receives the Document, not a Window, and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_RunModeEnteredEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Document doc);

    /// <summary>
    /// This passes the Window rather than a Selection, so a handler must obtain the current
    /// selection from that window itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_SelectionChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// Unlike SelectionChanged, this one receives the Selection object directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_SelectionDeleteCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Selection selection);

    /// <summary>
    /// The Shape arrives as a COM interface, and the same single-Shape shape is used by
    /// ShapeExitedTextEdit and ShapeParentChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_ShapeAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Shape shape);

    /// <summary>
    /// It returns void with an In-only Shape, so a handler can only act on the shape object, not
    /// return a result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_ShapeExitedTextEditEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Shape shape);

    /// <summary>
    /// The same signature as ShapeAdded lets one method be attached to both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_ShapeParentChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Shape shape);

    /// <summary>
    /// A single Style interface is marshaled In only, and the delegate returns void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_StyleAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Style style);

    /// <summary>
    /// This is identical to StyleAdded, so handlers can be shared between the two.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_StyleChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Style style);

    /// <summary>
    /// This is the void counterpart to the bool-returning style query delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_StyleDeleteCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Style style);

    /// <summary>
    /// This receives a Selection and matches SelectionDeleteCanceled's signature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_UngroupCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Selection selection);

    /// <summary>
    /// It takes only the Window, leaving any view details to be read from that object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_ViewChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// This is one of several Window-only void delegates that one method can serve.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_WindowActivatedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// Its signature is identical to WindowActivated and ViewChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_WindowChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// This is the void counterpart of QueryCancelWindowClose, with the same Window parameter and
    /// no result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_WindowCloseCanceledEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);

    /// <summary>
    /// This passes the Window rather than the Page, so a handler must read the page from the
    /// window.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void EVisOcx_WindowTurnedToPageEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Visio.Window Window);
}
