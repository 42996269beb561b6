/*
 * Turns each callback that the drawing control makes through the EVisOcx interface into a call on
 * the owning AxDrawingControl. AxDrawingControlEventMulticaster holds the control it was built
 * with. Each of its interface methods wraps its arguments in a new per-event class and calls the
 * matching RaiseOn method, passing that control as the sender. The query-cancel methods and the
 * keystroke-message method return the bool their RaiseOn method yields. The mouse and key methods
 * instead copy the event object's cancelDefault field back into their ref parameter after the
 * call. The delegate types at the end give handlers a signature for each event class, returning
 * bool for the query-style events.
 */
namespace AxVisOcx {
    using System.Drawing.Design;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Carries the document passed to DocumentOpened. The multicaster builds a new instance for
    /// each callback, so a handler that keeps the object holds only that one event's data. The
    /// constructor stores whatever it receives, null included, without any check.
    /// </summary>
    public class EVisOcx_DocumentOpenedEvent {
        
        /// <summary>
        /// A public writable field, not a property, so a handler can read it or overwrite it.
        /// Nothing in the multicaster reads it back after the RaiseOn call, so overwriting it has
        /// no effect on the caller.
        /// </summary>
        public Visio.Document doc;
        
        public EVisOcx_DocumentOpenedEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by DocumentCreated and handed to RaiseOnDocumentCreated. It has the same
    /// single-document shape as the opened-event class but is a separate type, so a handler written
    /// for one does not fit the other.
    /// </summary>
    public class EVisOcx_DocumentCreatedEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DocumentCreatedEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by DocumentSaved. DocumentSavedAs builds its own class with the same single field, so
    /// handlers for the two save events take different argument types.
    /// </summary>
    public class EVisOcx_DocumentSavedEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DocumentSavedEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built only by DocumentSavedAs. It holds the document reference it was given and nothing
    /// about the save target.
    /// </summary>
    public class EVisOcx_DocumentSavedAsEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DocumentSavedAsEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by DocumentChanged for RaiseOnDocumentChanged. It carries only the document, not what
    /// changed in it.
    /// </summary>
    public class EVisOcx_DocumentChangedEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DocumentChangedEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// BeforeDocumentClose returns void and never reads this object back, so a handler has no path
    /// to stop the close through it. The query-cancel class further down is the one whose answer
    /// reaches the caller.
    /// </summary>
    public class EVisOcx_BeforeDocumentCloseEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_BeforeDocumentCloseEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// The style classes follow the document pattern: one style reference, set by the constructor
    /// and passed on as received. StyleAdded builds this one.
    /// </summary>
    public class EVisOcx_StyleAddedEvent {
        
        public Visio.Style style;
        
        public EVisOcx_StyleAddedEvent(Visio.Style style) {
            this.style = style;
        }
    }
    
    /// <summary>
    /// Built by StyleChanged, which passes it to RaiseOnStyleChangedEvent.
    /// </summary>
    public class EVisOcx_StyleChangedEvent {
        
        public Visio.Style style;
        
        public EVisOcx_StyleChangedEvent(Visio.Style style) {
            this.style = style;
        }
    }
    
    /// <summary>
    /// Built by BeforeStyleDelete. Like the other before-delete classes, nothing is read back after
    /// the RaiseOn call, so it can only inform a handler.
    /// </summary>
    public class EVisOcx_BeforeStyleDeleteEvent {
        
        public Visio.Style style;
        
        public EVisOcx_BeforeStyleDeleteEvent(Visio.Style style) {
            this.style = style;
        }
    }
    
    /// <summary>
    /// The master classes carry one master reference each. MasterAdded, MasterChanged and
    /// BeforeMasterDelete build the three classes that follow.
    /// </summary>
    public class EVisOcx_MasterAddedEvent {
        
        public Visio.Master master;
        
        public EVisOcx_MasterAddedEvent(Visio.Master master) {
            this.master = master;
        }
    }
    
    public class EVisOcx_MasterChangedEvent {
        
        public Visio.Master master;
        
        public EVisOcx_MasterChangedEvent(Visio.Master master) {
            this.master = master;
        }
    }
    
    /// <summary>
    /// Informational only. The cancel answer for a master delete travels through the query-cancel
    /// class and its bool-returning method instead.
    /// </summary>
    public class EVisOcx_BeforeMasterDeleteEvent {
        
        public Visio.Master master;
        
        public EVisOcx_BeforeMasterDeleteEvent(Visio.Master master) {
            this.master = master;
        }
    }
    
    /// <summary>
    /// The page classes carry one page reference each. PageAdded, PageChanged and BeforePageDelete
    /// build them, one object per callback.
    /// </summary>
    public class EVisOcx_PageAddedEvent {
        
        public Visio.Page page;
        
        public EVisOcx_PageAddedEvent(Visio.Page page) {
            this.page = page;
        }
    }
    
    public class EVisOcx_PageChangedEvent {
        
        public Visio.Page page;
        
        public EVisOcx_PageChangedEvent(Visio.Page page) {
            this.page = page;
        }
    }
    
    /// <summary>
    /// Built by BeforePageDelete, whose void return gives a handler no way to answer back.
    /// </summary>
    public class EVisOcx_BeforePageDeleteEvent {
        
        public Visio.Page page;
        
        public EVisOcx_BeforePageDeleteEvent(Visio.Page page) {
            this.page = page;
        }
    }
    
    /// <summary>
    /// Carries the shape passed to ShapeAdded.
    /// </summary>
    public class EVisOcx_ShapeAddedEvent {
        
        public Visio.Shape shape;
        
        public EVisOcx_ShapeAddedEvent(Visio.Shape shape) {
            this.shape = shape;
        }
    }
    
    /// <summary>
    /// Carries the selection passed to BeforeSelectionDelete. The object is not read back, so
    /// changing its field has no effect on the delete.
    /// </summary>
    public class EVisOcx_BeforeSelectionDeleteEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_BeforeSelectionDeleteEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Carries a document, not a mode value. Which mode was entered is told by which class arrives,
    /// this one or the design-mode class below.
    /// </summary>
    public class EVisOcx_RunModeEnteredEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_RunModeEnteredEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by DesignModeEntered with the document it received.
    /// </summary>
    public class EVisOcx_DesignModeEnteredEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DesignModeEnteredEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by BeforeDocumentSave. Like the other before-classes, it can only inform a handler.
    /// </summary>
    public class EVisOcx_BeforeDocumentSaveEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_BeforeDocumentSaveEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by BeforeDocumentSaveAs. It is a separate type from the before-save class above,
    /// although both carry only a document.
    /// </summary>
    public class EVisOcx_BeforeDocumentSaveAsEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_BeforeDocumentSaveAsEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Input for the query-cancel path: QueryCancelDocumentClose builds it and returns the bool
    /// from RaiseOnQueryCancelDocumentClose. Unlike the mouse and key classes, it has no answer
    /// field, so the reply travels only as that return value.
    /// </summary>
    public class EVisOcx_QueryCancelDocumentCloseEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_QueryCancelDocumentCloseEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Built by DocumentCloseCanceled. It carries the same document as the query class but comes
    /// through a void method, so it only reports the outcome.
    /// </summary>
    public class EVisOcx_DocumentCloseCanceledEvent {
        
        public Visio.Document doc;
        
        public EVisOcx_DocumentCloseCanceledEvent(Visio.Document doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Query-cancel input for style deletion. QueryCancelStyleDelete returns the RaiseOn result and
    /// never looks at this object again.
    /// </summary>
    public class EVisOcx_QueryCancelStyleDeleteEvent {
        
        public Visio.Style style;
        
        public EVisOcx_QueryCancelStyleDeleteEvent(Visio.Style style) {
            this.style = style;
        }
    }
    
    /// <summary>
    /// Built by StyleDeleteCanceled and passed on with no answer expected.
    /// </summary>
    public class EVisOcx_StyleDeleteCanceledEvent {
        
        public Visio.Style style;
        
        public EVisOcx_StyleDeleteCanceledEvent(Visio.Style style) {
            this.style = style;
        }
    }
    
    /// <summary>
    /// Query-cancel input for master deletion, following the same return-value path as the
    /// document-close query.
    /// </summary>
    public class EVisOcx_QueryCancelMasterDeleteEvent {
        
        public Visio.Master master;
        
        public EVisOcx_QueryCancelMasterDeleteEvent(Visio.Master master) {
            this.master = master;
        }
    }
    
    /// <summary>
    /// Built by MasterDeleteCanceled for RaiseOnMasterDeleteCanceled.
    /// </summary>
    public class EVisOcx_MasterDeleteCanceledEvent {
        
        public Visio.Master master;
        
        public EVisOcx_MasterDeleteCanceledEvent(Visio.Master master) {
            this.master = master;
        }
    }
    
    /// <summary>
    /// Query-cancel input for page deletion. QueryCancelPageDelete forwards the bool from
    /// RaiseOnQueryCancelPageDelete unchanged.
    /// </summary>
    public class EVisOcx_QueryCancelPageDeleteEvent {
        
        public Visio.Page page;
        
        public EVisOcx_QueryCancelPageDeleteEvent(Visio.Page page) {
            this.page = page;
        }
    }
    
    /// <summary>
    /// Built by PageDeleteCanceled. It carries the page only.
    /// </summary>
    public class EVisOcx_PageDeleteCanceledEvent {
        
        public Visio.Page page;
        
        public EVisOcx_PageDeleteCanceledEvent(Visio.Page page) {
            this.page = page;
        }
    }
    
    /// <summary>
    /// Carries the shape passed to ShapeParentChanged. It does not carry the old or new parent,
    /// only the shape.
    /// </summary>
    public class EVisOcx_ShapeParentChangedEvent {
        
        public Visio.Shape shape;
        
        public EVisOcx_ShapeParentChangedEvent(Visio.Shape shape) {
            this.shape = shape;
        }
    }
    
    /// <summary>
    /// Built by BeforeShapeTextEdit. Its void method offers no way to refuse the edit.
    /// </summary>
    public class EVisOcx_BeforeShapeTextEditEvent {
        
        public Visio.Shape shape;
        
        public EVisOcx_BeforeShapeTextEditEvent(Visio.Shape shape) {
            this.shape = shape;
        }
    }
    
    /// <summary>
    /// Built by ShapeExitedTextEdit with the shape it received.
    /// </summary>
    public class EVisOcx_ShapeExitedTextEditEvent {
        
        public Visio.Shape shape;
        
        public EVisOcx_ShapeExitedTextEditEvent(Visio.Shape shape) {
            this.shape = shape;
        }
    }
    
    /// <summary>
    /// Query-cancel input for deleting a selection. The answer goes back as
    /// QueryCancelSelectionDelete's return value.
    /// </summary>
    public class EVisOcx_QueryCancelSelectionDeleteEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_QueryCancelSelectionDeleteEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Built by SelectionDeleteCanceled and forwarded with no reply.
    /// </summary>
    public class EVisOcx_SelectionDeleteCanceledEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_SelectionDeleteCanceledEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Query-cancel input for ungrouping. QueryCancelUngroup returns the bool from
    /// RaiseOnQueryCancelUngroup.
    /// </summary>
    public class EVisOcx_QueryCancelUngroupEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_QueryCancelUngroupEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Built by UngroupCanceled. It carries the same kind of selection reference as the query
    /// class.
    /// </summary>
    public class EVisOcx_UngroupCanceledEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_UngroupCanceledEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Query-cancel input for converting a selection to a group, handled the same way as the
    /// ungroup query.
    /// </summary>
    public class EVisOcx_QueryCancelConvertToGroupEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_QueryCancelConvertToGroupEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Built by ConvertToGroupCanceled for RaiseOnConvertToGroupCanceled.
    /// </summary>
    public class EVisOcx_ConvertToGroupCanceledEvent {
        
        public Visio.Selection selection;
        
        public EVisOcx_ConvertToGroupCanceledEvent(Visio.Selection selection) {
            this.selection = selection;
        }
    }
    
    /// <summary>
    /// Carries the window named by SelectionChanged rather than a selection object.
    /// </summary>
    public class EVisOcx_SelectionChangedEvent {
        
        public Visio.Window window;
        
        public EVisOcx_SelectionChangedEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// The window classes each hold one window reference, passed on as received. BeforeWindowClosed
    /// builds this one, and its void method gives no way to refuse.
    /// </summary>
    public class EVisOcx_BeforeWindowClosedEvent {
        
        public Visio.Window window;
        
        public EVisOcx_BeforeWindowClosedEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Built by WindowActivated.
    /// </summary>
    public class EVisOcx_WindowActivatedEvent {
        
        public Visio.Window window;
        
        public EVisOcx_WindowActivatedEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Built by BeforeWindowSelDelete. It carries the window, not the selection being deleted.
    /// </summary>
    public class EVisOcx_BeforeWindowSelDeleteEvent {
        
        public Visio.Window window;
        
        public EVisOcx_BeforeWindowSelDeleteEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Built by BeforeWindowPageTurn, which offers no reply path. WindowTurnedToPage reports the
    /// turn afterwards with its own class.
    /// </summary>
    public class EVisOcx_BeforeWindowPageTurnEvent {
        
        public Visio.Window window;
        
        public EVisOcx_BeforeWindowPageTurnEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    public class EVisOcx_WindowTurnedToPageEvent {
        
        public Visio.Window window;
        
        public EVisOcx_WindowTurnedToPageEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Built by WindowChanged. ViewChanged builds the separate class below for the same kind of
    /// window reference.
    /// </summary>
    public class EVisOcx_WindowChangedEvent {
        
        public Visio.Window window;
        
        public EVisOcx_WindowChangedEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    public class EVisOcx_ViewChangedEvent {
        
        public Visio.Window window;
        
        public EVisOcx_ViewChangedEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Query-cancel input for closing a window. QueryCancelWindowClose returns the bool its RaiseOn
    /// method yields.
    /// </summary>
    public class EVisOcx_QueryCancelWindowCloseEvent {
        
        public Visio.Window window;
        
        public EVisOcx_QueryCancelWindowCloseEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Built by WindowCloseCanceled.
    /// </summary>
    public class EVisOcx_WindowCloseCanceledEvent {
        
        public Visio.Window window;
        
        public EVisOcx_WindowCloseCanceledEvent(Visio.Window window) {
            this.window = window;
        }
    }
    
    /// <summary>
    /// Holds the message wrapper object exactly as received, in the field named mSG. The matching
    /// method returns the bool from RaiseOnOnKeystrokeMessageForAddon.
    /// </summary>
    public class EVisOcx_OnKeystrokeMessageForAddonEvent {
        
        public Visio.MSGWrap mSG;
        
        public EVisOcx_OnKeystrokeMessageForAddonEvent(Visio.MSGWrap mSG) {
            this.mSG = mSG;
        }
    }
    
    /// <summary>
    /// Unlike the classes above, this one works in both directions. cancelDefault starts as the
    /// value the caller passed by ref, and MouseDown copies it back after RaiseOnMouseDownEvent
    /// returns. The button, key state and coordinates are copied in once and are not read back.
    /// </summary>
    public class EVisOcx_MouseDownEvent {
        
        public int button;
        
        public int keyButtonState;
        
        /// <summary>
        /// Coordinates are stored as the doubles received, with no conversion or rounding.
        /// </summary>
        public double x;
        
        public double y;
        
        /// <summary>
        /// Example: the caller passes false and a handler sets e.cancelDefault = true, so the
        /// caller's variable holds true when MouseDown returns. If nothing changes it, the original
        /// false goes back.
        /// </summary>
        public bool cancelDefault;
        
        public EVisOcx_MouseDownEvent(int button, int keyButtonState, double x, double y, bool cancelDefault) {
            this.button = button;
            this.keyButtonState = keyButtonState;
            this.x = x;
            this.y = y;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// Same fields and the same copy-back rule as the mouse-down class, filled by MouseMove.
    /// Because MouseMove creates a new object on each call, a handler cannot carry state between
    /// moves in it.
    /// </summary>
    public class EVisOcx_MouseMoveEvent {
        
        public int button;
        
        public int keyButtonState;
        
        public double x;
        
        public double y;
        
        public bool cancelDefault;
        
        public EVisOcx_MouseMoveEvent(int button, int keyButtonState, double x, double y, bool cancelDefault) {
            this.button = button;
            this.keyButtonState = keyButtonState;
            this.x = x;
            this.y = y;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// Same fields as the other mouse classes, filled by MouseUp, with cancelDefault read back
    /// afterwards.
    /// </summary>
    public class EVisOcx_MouseUpEvent {
        
        public int button;
        
        public int keyButtonState;
        
        public double x;
        
        public double y;
        
        public bool cancelDefault;
        
        public EVisOcx_MouseUpEvent(int button, int keyButtonState, double x, double y, bool cancelDefault) {
            this.button = button;
            this.keyButtonState = keyButtonState;
            this.x = x;
            this.y = y;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// The key code and key state are kept as the ints received, with no mapping to Windows Forms
    /// key values. cancelDefault is read back by KeyDown after the RaiseOn call.
    /// </summary>
    public class EVisOcx_KeyDownEvent {
        
        public int keyCode;
        
        public int keyButtonState;
        
        public bool cancelDefault;
        
        public EVisOcx_KeyDownEvent(int keyCode, int keyButtonState, bool cancelDefault) {
            this.keyCode = keyCode;
            this.keyButtonState = keyButtonState;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// Has no key-state field, only the int keyAscii and the two-way cancelDefault flag.
    /// </summary>
    public class EVisOcx_KeyPressEvent {
        
        public int keyAscii;
        
        public bool cancelDefault;
        
        public EVisOcx_KeyPressEvent(int keyAscii, bool cancelDefault) {
            this.keyAscii = keyAscii;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// Filled by KeyUp. Its fields and copy-back rule match the key-down class.
    /// </summary>
    public class EVisOcx_KeyUpEvent {
        
        public int keyCode;
        
        public int keyButtonState;
        
        public bool cancelDefault;
        
        public EVisOcx_KeyUpEvent(int keyCode, int keyButtonState, bool cancelDefault) {
            this.keyCode = keyCode;
            this.keyButtonState = keyButtonState;
            this.cancelDefault = cancelDefault;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM gets no class interface for this type, so COM clients
    /// reach it only through the interfaces it implements, here EVisOcx.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDrawingControlEventMulticaster : VisOcx.EVisOcx {
        
        /// <summary>
        /// Set by the constructor and never reassigned in this class. It is both the target of each
        /// RaiseOn call and the sender passed along with it. If it is null, the first callback
        /// throws NullReferenceException.
        /// </summary>
        private AxDrawingControl parent;
        
        /// <summary>
        /// Only stores the reference. Nothing is subscribed or raised until the drawing control
        /// makes its first callback.
        /// </summary>
        public AxDrawingControlEventMulticaster(AxDrawingControl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback here follows the same steps: wrap the arguments in a new event object,
        /// call the parent's matching RaiseOn method with the parent as sender, and return. The
        /// methods are virtual, so a subclass can override one callback without touching the rest.
        /// </summary>
        public virtual void DocumentOpened(Visio.Document doc) {
            EVisOcx_DocumentOpenedEvent e = new EVisOcx_DocumentOpenedEvent(doc);
            this.parent.RaiseOnDocumentOpened(this.parent, e);
        }
        
        public virtual void DocumentCreated(Visio.Document doc) {
            EVisOcx_DocumentCreatedEvent e = new EVisOcx_DocumentCreatedEvent(doc);
            this.parent.RaiseOnDocumentCreated(this.parent, e);
        }
        
        public virtual void DocumentSaved(Visio.Document doc) {
            EVisOcx_DocumentSavedEvent e = new EVisOcx_DocumentSavedEvent(doc);
            this.parent.RaiseOnDocumentSaved(this.parent, e);
        }
        
        public virtual void DocumentSavedAs(Visio.Document doc) {
            EVisOcx_DocumentSavedAsEvent e = new EVisOcx_DocumentSavedAsEvent(doc);
            this.parent.RaiseOnDocumentSavedAs(this.parent, e);
        }
        
        public virtual void DocumentChanged(Visio.Document doc) {
            EVisOcx_DocumentChangedEvent e = new EVisOcx_DocumentChangedEvent(doc);
            this.parent.RaiseOnDocumentChanged(this.parent, e);
        }
        
        public virtual void BeforeDocumentClose(Visio.Document doc) {
            EVisOcx_BeforeDocumentCloseEvent e = new EVisOcx_BeforeDocumentCloseEvent(doc);
            this.parent.RaiseOnBeforeDocumentClose(this.parent, e);
        }
        
        public virtual void StyleAdded(Visio.Style style) {
            EVisOcx_StyleAddedEvent e = new EVisOcx_StyleAddedEvent(style);
            this.parent.RaiseOnStyleAdded(this.parent, e);
        }
        
        /// <summary>
        /// The RaiseOn method called here is named RaiseOnStyleChangedEvent, unlike most of its
        /// neighbours, so a rename on the control side must keep this call in step.
        /// </summary>
        public virtual void StyleChanged(Visio.Style style) {
            EVisOcx_StyleChangedEvent e = new EVisOcx_StyleChangedEvent(style);
            this.parent.RaiseOnStyleChangedEvent(this.parent, e);
        }
        
        public virtual void BeforeStyleDelete(Visio.Style style) {
            EVisOcx_BeforeStyleDeleteEvent e = new EVisOcx_BeforeStyleDeleteEvent(style);
            this.parent.RaiseOnBeforeStyleDelete(this.parent, e);
        }
        
        public virtual void MasterAdded(Visio.Master master) {
            EVisOcx_MasterAddedEvent e = new EVisOcx_MasterAddedEvent(master);
            this.parent.RaiseOnMasterAdded(this.parent, e);
        }
        
        public virtual void MasterChanged(Visio.Master master) {
            EVisOcx_MasterChangedEvent e = new EVisOcx_MasterChangedEvent(master);
            this.parent.RaiseOnMasterChanged(this.parent, e);
        }
        
        public virtual void BeforeMasterDelete(Visio.Master master) {
            EVisOcx_BeforeMasterDeleteEvent e = new EVisOcx_BeforeMasterDeleteEvent(master);
            this.parent.RaiseOnBeforeMasterDelete(this.parent, e);
        }
        
        public virtual void PageAdded(Visio.Page page) {
            EVisOcx_PageAddedEvent e = new EVisOcx_PageAddedEvent(page);
            this.parent.RaiseOnPageAdded(this.parent, e);
        }
        
        public virtual void PageChanged(Visio.Page page) {
            EVisOcx_PageChangedEvent e = new EVisOcx_PageChangedEvent(page);
            this.parent.RaiseOnPageChanged(this.parent, e);
        }
        
        public virtual void BeforePageDelete(Visio.Page page) {
            EVisOcx_BeforePageDeleteEvent e = new EVisOcx_BeforePageDeleteEvent(page);
            this.parent.RaiseOnBeforePageDelete(this.parent, e);
        }
        
        public virtual void ShapeAdded(Visio.Shape shape) {
            EVisOcx_ShapeAddedEvent e = new EVisOcx_ShapeAddedEvent(shape);
            this.parent.RaiseOnShapeAdded(this.parent, e);
        }
        
        public virtual void BeforeSelectionDelete(Visio.Selection selection) {
            EVisOcx_BeforeSelectionDeleteEvent e = new EVisOcx_BeforeSelectionDeleteEvent(selection);
            this.parent.RaiseOnBeforeSelectionDelete(this.parent, e);
        }
        
        /// <summary>
        /// The mode callbacks follow the plain forwarding pattern. Only the RaiseOn target and the
        /// event class differ between them.
        /// </summary>
        public virtual void RunModeEntered(Visio.Document doc) {
            EVisOcx_RunModeEnteredEvent e = new EVisOcx_RunModeEnteredEvent(doc);
            this.parent.RaiseOnRunModeEntered(this.parent, e);
        }
        
        public virtual void DesignModeEntered(Visio.Document doc) {
            EVisOcx_DesignModeEnteredEvent e = new EVisOcx_DesignModeEnteredEvent(doc);
            this.parent.RaiseOnDesignModeEntered(this.parent, e);
        }
        
        public virtual void BeforeDocumentSave(Visio.Document doc) {
            EVisOcx_BeforeDocumentSaveEvent e = new EVisOcx_BeforeDocumentSaveEvent(doc);
            this.parent.RaiseOnBeforeDocumentSave(this.parent, e);
        }
        
        public virtual void BeforeDocumentSaveAs(Visio.Document doc) {
            EVisOcx_BeforeDocumentSaveAsEvent e = new EVisOcx_BeforeDocumentSaveAsEvent(doc);
            this.parent.RaiseOnBeforeDocumentSaveAs(this.parent, e);
        }
        
        /// <summary>
        /// Returns the bool from RaiseOnQueryCancelDocumentClose unchanged. The event object is
        /// not read after the call, so the only answer the caller gets is that return value.
        /// </summary>
        public virtual bool QueryCancelDocumentClose(Visio.Document doc) {
            EVisOcx_QueryCancelDocumentCloseEvent e = new EVisOcx_QueryCancelDocumentCloseEvent(doc);
            return this.parent.RaiseOnQueryCancelDocumentClose(this.parent, e);
        }
        
        /// <summary>
        /// The follow-up to a close query, forwarded with no return value.
        /// </summary>
        public virtual void DocumentCloseCanceled(Visio.Document doc) {
            EVisOcx_DocumentCloseCanceledEvent e = new EVisOcx_DocumentCloseCanceledEvent(doc);
            this.parent.RaiseOnDocumentCloseCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Same return-value path as the document-close query, for a style.
        /// </summary>
        public virtual bool QueryCancelStyleDelete(Visio.Style style) {
            EVisOcx_QueryCancelStyleDeleteEvent e = new EVisOcx_QueryCancelStyleDeleteEvent(style);
            return this.parent.RaiseOnQueryCancelStyleDelete(this.parent, e);
        }
        
        public virtual void StyleDeleteCanceled(Visio.Style style) {
            EVisOcx_StyleDeleteCanceledEvent e = new EVisOcx_StyleDeleteCanceledEvent(style);
            this.parent.RaiseOnStyleDeleteCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Same return-value path, for a master.
        /// </summary>
        public virtual bool QueryCancelMasterDelete(Visio.Master master) {
            EVisOcx_QueryCancelMasterDeleteEvent e = new EVisOcx_QueryCancelMasterDeleteEvent(master);
            return this.parent.RaiseOnQueryCancelMasterDelete(this.parent, e);
        }
        
        public virtual void MasterDeleteCanceled(Visio.Master master) {
            EVisOcx_MasterDeleteCanceledEvent e = new EVisOcx_MasterDeleteCanceledEvent(master);
            this.parent.RaiseOnMasterDeleteCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Same return-value path, for a page.
        /// </summary>
        public virtual bool QueryCancelPageDelete(Visio.Page page) {
            EVisOcx_QueryCancelPageDeleteEvent e = new EVisOcx_QueryCancelPageDeleteEvent(page);
            return this.parent.RaiseOnQueryCancelPageDelete(this.parent, e);
        }
        
        public virtual void PageDeleteCanceled(Visio.Page page) {
            EVisOcx_PageDeleteCanceledEvent e = new EVisOcx_PageDeleteCanceledEvent(page);
            this.parent.RaiseOnPageDeleteCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Plain forwarding: the shape is wrapped and passed on, and nothing is returned.
        /// </summary>
        public virtual void ShapeParentChanged(Visio.Shape shape) {
            EVisOcx_ShapeParentChangedEvent e = new EVisOcx_ShapeParentChangedEvent(shape);
            this.parent.RaiseOnShapeParentChanged(this.parent, e);
        }
        
        public virtual void BeforeShapeTextEdit(Visio.Shape shape) {
            EVisOcx_BeforeShapeTextEditEvent e = new EVisOcx_BeforeShapeTextEditEvent(shape);
            this.parent.RaiseOnBeforeShapeTextEdit(this.parent, e);
        }
        
        public virtual void ShapeExitedTextEdit(Visio.Shape shape) {
            EVisOcx_ShapeExitedTextEditEvent e = new EVisOcx_ShapeExitedTextEditEvent(shape);
            this.parent.RaiseOnShapeExitedTextEdit(this.parent, e);
        }
        
        /// <summary>
        /// Returns whatever RaiseOnQueryCancelSelectionDelete yields for this selection.
        /// </summary>
        public virtual bool QueryCancelSelectionDelete(Visio.Selection selection) {
            EVisOcx_QueryCancelSelectionDeleteEvent e = new EVisOcx_QueryCancelSelectionDeleteEvent(selection);
            return this.parent.RaiseOnQueryCancelSelectionDelete(this.parent, e);
        }
        
        public virtual void SelectionDeleteCanceled(Visio.Selection selection) {
            EVisOcx_SelectionDeleteCanceledEvent e = new EVisOcx_SelectionDeleteCanceledEvent(selection);
            this.parent.RaiseOnSelectionDeleteCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Returns whatever RaiseOnQueryCancelUngroup yields.
        /// </summary>
        public virtual bool QueryCancelUngroup(Visio.Selection selection) {
            EVisOcx_QueryCancelUngroupEvent e = new EVisOcx_QueryCancelUngroupEvent(selection);
            return this.parent.RaiseOnQueryCancelUngroup(this.parent, e);
        }
        
        public virtual void UngroupCanceled(Visio.Selection selection) {
            EVisOcx_UngroupCanceledEvent e = new EVisOcx_UngroupCanceledEvent(selection);
            this.parent.RaiseOnUngroupCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Returns whatever RaiseOnQueryCancelConvertToGroup yields. The cancel notice that follows
        /// arrives later through ConvertToGroupCanceled.
        /// </summary>
        public virtual bool QueryCancelConvertToGroup(Visio.Selection selection) {
            EVisOcx_QueryCancelConvertToGroupEvent e = new EVisOcx_QueryCancelConvertToGroupEvent(selection);
            return this.parent.RaiseOnQueryCancelConvertToGroup(this.parent, e);
        }
        
        public virtual void ConvertToGroupCanceled(Visio.Selection selection) {
            EVisOcx_ConvertToGroupCanceledEvent e = new EVisOcx_ConvertToGroupCanceledEvent(selection);
            this.parent.RaiseOnConvertToGroupCanceled(this.parent, e);
        }
        
        /// <summary>
        /// The window callbacks from here to WindowCloseCanceled follow the plain forwarding
        /// pattern, except the close query, which returns a bool.
        /// </summary>
        public virtual void SelectionChanged(Visio.Window window) {
            EVisOcx_SelectionChangedEvent e = new EVisOcx_SelectionChangedEvent(window);
            this.parent.RaiseOnSelectionChanged(this.parent, e);
        }
        
        public virtual void BeforeWindowClosed(Visio.Window window) {
            EVisOcx_BeforeWindowClosedEvent e = new EVisOcx_BeforeWindowClosedEvent(window);
            this.parent.RaiseOnBeforeWindowClosed(this.parent, e);
        }
        
        public virtual void WindowActivated(Visio.Window window) {
            EVisOcx_WindowActivatedEvent e = new EVisOcx_WindowActivatedEvent(window);
            this.parent.RaiseOnWindowActivated(this.parent, e);
        }
        
        public virtual void BeforeWindowSelDelete(Visio.Window window) {
            EVisOcx_BeforeWindowSelDeleteEvent e = new EVisOcx_BeforeWindowSelDeleteEvent(window);
            this.parent.RaiseOnBeforeWindowSelDelete(this.parent, e);
        }
        
        public virtual void BeforeWindowPageTurn(Visio.Window window) {
            EVisOcx_BeforeWindowPageTurnEvent e = new EVisOcx_BeforeWindowPageTurnEvent(window);
            this.parent.RaiseOnBeforeWindowPageTurn(this.parent, e);
        }
        
        public virtual void WindowTurnedToPage(Visio.Window window) {
            EVisOcx_WindowTurnedToPageEvent e = new EVisOcx_WindowTurnedToPageEvent(window);
            this.parent.RaiseOnWindowTurnedToPage(this.parent, e);
        }
        
        public virtual void WindowChanged(Visio.Window window) {
            EVisOcx_WindowChangedEvent e = new EVisOcx_WindowChangedEvent(window);
            this.parent.RaiseOnWindowChanged(this.parent, e);
        }
        
        public virtual void ViewChanged(Visio.Window window) {
            EVisOcx_ViewChangedEvent e = new EVisOcx_ViewChangedEvent(window);
            this.parent.RaiseOnViewChanged(this.parent, e);
        }
        
        /// <summary>
        /// Returns the bool from RaiseOnQueryCancelWindowClose unchanged.
        /// </summary>
        public virtual bool QueryCancelWindowClose(Visio.Window window) {
            EVisOcx_QueryCancelWindowCloseEvent e = new EVisOcx_QueryCancelWindowCloseEvent(window);
            return this.parent.RaiseOnQueryCancelWindowClose(this.parent, e);
        }
        
        public virtual void WindowCloseCanceled(Visio.Window window) {
            EVisOcx_WindowCloseCanceledEvent e = new EVisOcx_WindowCloseCanceledEvent(window);
            this.parent.RaiseOnWindowCloseCanceled(this.parent, e);
        }
        
        /// <summary>
        /// Uses the same return-value pattern as the query-cancel methods, but for a message
        /// wrapper rather than a drawing object.
        /// </summary>
        public virtual bool OnKeystrokeMessageForAddon(Visio.MSGWrap mSG) {
            EVisOcx_OnKeystrokeMessageForAddonEvent e = new EVisOcx_OnKeystrokeMessageForAddonEvent(mSG);
            return this.parent.RaiseOnOnKeystrokeMessageForAddon(this.parent, e);
        }
        
        /// <summary>
        /// The event object gets a copy of cancelDefault because a ref parameter cannot be stored
        /// in a field. If the RaiseOn call throws, the copy-back never runs and the caller's value
        /// stays as passed.
        /// </summary>
        public virtual void MouseDown(int button, int keyButtonState, double x, double y, ref bool cancelDefault) {
            EVisOcx_MouseDownEvent e = new EVisOcx_MouseDownEvent(button, keyButtonState, x, y, cancelDefault);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
            // Must come after the RaiseOn call. Placed before it, the caller would get its own
            // value back and lose any handler's change.
            cancelDefault = e.cancelDefault;
        }
        
        /// <summary>
        /// Runs on each move callback and allocates one event object per call, then copies
        /// cancelDefault back the same way as MouseDown.
        /// </summary>
        public virtual void MouseMove(int button, int keyButtonState, double x, double y, ref bool cancelDefault) {
            EVisOcx_MouseMoveEvent e = new EVisOcx_MouseMoveEvent(button, keyButtonState, x, y, cancelDefault);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
            cancelDefault = e.cancelDefault;
        }
        
        /// <summary>
        /// Same copy-in, raise, copy-back order as MouseDown.
        /// </summary>
        public virtual void MouseUp(int button, int keyButtonState, double x, double y, ref bool cancelDefault) {
            EVisOcx_MouseUpEvent e = new EVisOcx_MouseUpEvent(button, keyButtonState, x, y, cancelDefault);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
            cancelDefault = e.cancelDefault;
        }
        
        /// <summary>
        /// Same copy-back order as the mouse methods. The key code and state go in unchanged.
        /// </summary>
        public virtual void KeyDown(int keyCode, int keyButtonState, ref bool cancelDefault) {
            EVisOcx_KeyDownEvent e = new EVisOcx_KeyDownEvent(keyCode, keyButtonState, cancelDefault);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            cancelDefault = e.cancelDefault;
        }
        
        /// <summary>
        /// Passes only keyAscii and the flag, and copies e.cancelDefault back after
        /// RaiseOnKeyPressEvent returns.
        /// </summary>
        public virtual void KeyPress(int keyAscii, ref bool cancelDefault) {
            EVisOcx_KeyPressEvent e = new EVisOcx_KeyPressEvent(keyAscii, cancelDefault);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            cancelDefault = e.cancelDefault;
        }
        
        /// <summary>
        /// Same pattern as KeyDown, for key release.
        /// </summary>
        public virtual void KeyUp(int keyCode, int keyButtonState, ref bool cancelDefault) {
            EVisOcx_KeyUpEvent e = new EVisOcx_KeyUpEvent(keyCode, keyButtonState, cancelDefault);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            cancelDefault = e.cancelDefault;
        }
    }
    
    /// <summary>
    /// These handler signatures each take the sender and one event class from above.
    /// </summary>
    public delegate void EVisOcx_DocumentOpenedEventHandler(object sender, EVisOcx_DocumentOpenedEvent e);
    
    public delegate void EVisOcx_DocumentCreatedEventHandler(object sender, EVisOcx_DocumentCreatedEvent e);
    
    public delegate void EVisOcx_DocumentSavedEventHandler(object sender, EVisOcx_DocumentSavedEvent e);
    
    public delegate void EVisOcx_DocumentSavedAsEventHandler(object sender, EVisOcx_DocumentSavedAsEvent e);
    
    public delegate void EVisOcx_DocumentChangedEventHandler(object sender, EVisOcx_DocumentChangedEvent e);
    
    public delegate void EVisOcx_BeforeDocumentCloseEventHandler(object sender, EVisOcx_BeforeDocumentCloseEvent e);
    
    public delegate void EVisOcx_MasterAddedEventHandler(object sender, EVisOcx_MasterAddedEvent e);
    
    public delegate void EVisOcx_MasterChangedEventHandler(object sender, EVisOcx_MasterChangedEvent e);
    
    public delegate void EVisOcx_BeforeMasterDeleteEventHandler(object sender, EVisOcx_BeforeMasterDeleteEvent e);
    
    public delegate void EVisOcx_PageAddedEventHandler(object sender, EVisOcx_PageAddedEvent e);
    
    public delegate void EVisOcx_PageChangedEventHandler(object sender, EVisOcx_PageChangedEvent e);
    
    public delegate void EVisOcx_BeforePageDeleteEventHandler(object sender, EVisOcx_BeforePageDeleteEvent e);
    
    public delegate void EVisOcx_BeforeSelectionDeleteEventHandler(object sender, EVisOcx_BeforeSelectionDeleteEvent e);
    
    public delegate void EVisOcx_RunModeEnteredEventHandler(object sender, EVisOcx_RunModeEnteredEvent e);
    
    public delegate void EVisOcx_DesignModeEnteredEventHandler(object sender, EVisOcx_DesignModeEnteredEvent e);
    
    public delegate void EVisOcx_BeforeDocumentSaveEventHandler(object sender, EVisOcx_BeforeDocumentSaveEvent e);
    
    public delegate void EVisOcx_BeforeDocumentSaveAsEventHandler(object sender, EVisOcx_BeforeDocumentSaveAsEvent e);
    
    /// <summary>
    /// When several handlers are attached to one delegate of this type, invoking it returns only
    /// the last handler's bool, and earlier answers are dropped.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelDocumentCloseEventHandler(object sender, EVisOcx_QueryCancelDocumentCloseEvent e);
    
    public delegate void EVisOcx_StyleAddedEventHandler(object sender, EVisOcx_StyleAddedEvent e);
    
    public delegate void EVisOcx_StyleChangedEventHandler(object sender, EVisOcx_StyleChangedEvent e);
    
    public delegate void EVisOcx_BeforeStyleDeleteEventHandler(object sender, EVisOcx_BeforeStyleDeleteEvent e);
    
    /// <summary>
    /// Bool-returning like the document-close query, so the same last-handler-wins rule holds for a
    /// multicast invocation.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelStyleDeleteEventHandler(object sender, EVisOcx_QueryCancelStyleDeleteEvent e);
    
    public delegate void EVisOcx_StyleDeleteCanceledEventHandler(object sender, EVisOcx_StyleDeleteCanceledEvent e);
    
    /// <summary>
    /// Bool-returning, with the last handler's value winning when several are attached.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelMasterDeleteEventHandler(object sender, EVisOcx_QueryCancelMasterDeleteEvent e);
    
    public delegate void EVisOcx_MasterDeleteCanceledEventHandler(object sender, EVisOcx_MasterDeleteCanceledEvent e);
    
    /// <summary>
    /// Bool-returning, like the other query-cancel delegates.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelPageDeleteEventHandler(object sender, EVisOcx_QueryCancelPageDeleteEvent e);
    
    public delegate void EVisOcx_PageDeleteCanceledEventHandler(object sender, EVisOcx_PageDeleteCanceledEvent e);
    
    public delegate bool EVisOcx_QueryCancelConvertToGroupEventHandler(object sender, EVisOcx_QueryCancelConvertToGroupEvent e);
    
    /// <summary>
    /// Also returns bool, matching OnKeystrokeMessageForAddon's return.
    /// </summary>
    public delegate bool EVisOcx_OnKeystrokeMessageForAddonEventHandler(object sender, EVisOcx_OnKeystrokeMessageForAddonEvent e);
    
    /// <summary>
    /// Returns void, so the answer goes through e.cancelDefault. In a multicast invocation that
    /// passes one event object, each handler sees the value the previous one left.
    /// </summary>
    public delegate void EVisOcx_MouseDownEventHandler(object sender, EVisOcx_MouseDownEvent e);
    
    public delegate void EVisOcx_MouseMoveEventHandler(object sender, EVisOcx_MouseMoveEvent e);
    
    public delegate void EVisOcx_MouseUpEventHandler(object sender, EVisOcx_MouseUpEvent e);
    
    /// <summary>
    /// The key handlers answer through e.cancelDefault, like the mouse handlers.
    /// </summary>
    public delegate void EVisOcx_KeyDownEventHandler(object sender, EVisOcx_KeyDownEvent e);
    
    public delegate void EVisOcx_KeyPressEventHandler(object sender, EVisOcx_KeyPressEvent e);
    
    public delegate void EVisOcx_KeyUpEventHandler(object sender, EVisOcx_KeyUpEvent e);
    
    public delegate void EVisOcx_DocumentCloseCanceledEventHandler(object sender, EVisOcx_DocumentCloseCanceledEvent e);
    
    public delegate void EVisOcx_ShapeAddedEventHandler(object sender, EVisOcx_ShapeAddedEvent e);
    
    public delegate void EVisOcx_ShapeParentChangedEventHandler(object sender, EVisOcx_ShapeParentChangedEvent e);
    
    public delegate void EVisOcx_BeforeShapeTextEditEventHandler(object sender, EVisOcx_BeforeShapeTextEditEvent e);
    
    public delegate void EVisOcx_ShapeExitedTextEditEventHandler(object sender, EVisOcx_ShapeExitedTextEditEvent e);
    
    /// <summary>
    /// Bool-returning, with the selection-delete query's result taken from the last handler
    /// invoked.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelSelectionDeleteEventHandler(object sender, EVisOcx_QueryCancelSelectionDeleteEvent e);
    
    public delegate void EVisOcx_SelectionDeleteCanceledEventHandler(object sender, EVisOcx_SelectionDeleteCanceledEvent e);
    
    /// <summary>
    /// Bool-returning, for the ungroup query.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelUngroupEventHandler(object sender, EVisOcx_QueryCancelUngroupEvent e);
    
    public delegate void EVisOcx_UngroupCanceledEventHandler(object sender, EVisOcx_UngroupCanceledEvent e);
    
    public delegate void EVisOcx_ConvertToGroupCanceledEventHandler(object sender, EVisOcx_ConvertToGroupCanceledEvent e);
    
    /// <summary>
    /// A void handler that receives a window, matching its event class.
    /// </summary>
    public delegate void EVisOcx_SelectionChangedEventHandler(object sender, EVisOcx_SelectionChangedEvent e);
    
    public delegate void EVisOcx_BeforeWindowClosedEventHandler(object sender, EVisOcx_BeforeWindowClosedEvent e);
    
    public delegate void EVisOcx_WindowActivatedEventHandler(object sender, EVisOcx_WindowActivatedEvent e);
    
    public delegate void EVisOcx_BeforeWindowSelDeleteEventHandler(object sender, EVisOcx_BeforeWindowSelDeleteEvent e);
    
    public delegate void EVisOcx_BeforeWindowPageTurnEventHandler(object sender, EVisOcx_BeforeWindowPageTurnEvent e);
    
    public delegate void EVisOcx_WindowTurnedToPageEventHandler(object sender, EVisOcx_WindowTurnedToPageEvent e);
    
    public delegate void EVisOcx_WindowChangedEventHandler(object sender, EVisOcx_WindowChangedEvent e);
    
    public delegate void EVisOcx_ViewChangedEventHandler(object sender, EVisOcx_ViewChangedEvent e);
    
    /// <summary>
    /// Bool-returning, for the window-close query.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelWindowCloseEventHandler(object sender, EVisOcx_QueryCancelWindowCloseEvent e);
    
    /// <summary>
    /// A void handler for the window-close follow-up notice.
    /// </summary>
    public delegate void EVisOcx_WindowCloseCanceledEventHandler(object sender, EVisOcx_WindowCloseCanceledEvent e);
}
