/*
 * Turns the drawing control's COM callbacks into ordinary .NET events on a Windows Forms host. The
 * constructor gives AxHost the class id. CreateSink and DetachSink open and close the one
 * connection held in the cookie field. While it is open, each callback lands in its matching
 * RaiseOn method, which invokes that event's delegate with the sender and event object it was
 * handed. The nine query-cancel and keystroke raise methods return the delegate's bool, and the
 * rest return nothing. Seven events are declared new and hide the Control events of the same name.
 */
namespace AxVisOcx {
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Hosts the drawing control on a form and raises its callbacks as managed events. When AxHost
    /// creates the control's sink, an AxDrawingControlEventMulticaster is connected to the control's
    /// EVisOcx connection point; each callback it gets comes back here through a RaiseOn method,
    /// which hands the sender and event object to the handlers of the matching event.
    /// </summary>
    public class AxDrawingControl : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stands for the class id under which the drawing control is registered.
        /// </summary>
        private const string DrawingControlClassId = "73446bf1-d076-4b95-aa4d-643a5b79a3e0";
        
        /// <summary>
        /// Shared by the two sink methods: CreateSink overwrites whatever it held, and DetachSink
        /// disconnects through it. Each connection must therefore be detached before the next
        /// CreateSink, or only the newest one stays reachable from here.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost turns this string into a Guid in its constructor, so the constant must keep GUID
        /// form; a malformed value makes construction throw FormatException.
        /// </summary>
        public AxDrawingControl() : 
                base(DrawingControlClassId) {
        }
        
        /// <summary>
        /// Called by AxHost once the drawing control exists: connects a new multicaster to the
        /// control's EVisOcx connection point, so that its callbacks reach this control.
        /// </summary>
        protected override void CreateSink() {
            // GetOcx hands over the underlying ActiveX object, and constructing the cookie
            // connects the new multicaster to that object's EVisOcx connection point. The cookie
            // is kept so DetachSink can undo this. The multicaster is given this control, and the
            // tests check that every event reaches its handlers with this control as sender.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), new AxDrawingControlEventMulticaster(this), typeof(VisOcx.EVisOcx));
        }
        
        /// <summary>
        /// Called by AxHost before the drawing control goes: disconnects the multicaster.
        /// </summary>
        protected override void DetachSink() {
            // Needs the cookie that CreateSink stored. With no CreateSink before it the field is
            // still null and this line throws NullReferenceException, so the two calls come in
            // pairs, CreateSink first.
            this.cookie.Disconnect();
        }
        
        /// <summary>
        /// Each event below is raised by its RaiseOn method with the sender and event object the
        /// multicaster gave it; with no handler attached, nothing happens. The bool RaiseOn methods
        /// return the handlers' answer, and false when none is attached.
        /// </summary>
        public event EVisOcx_DocumentOpenedEventHandler DocumentOpened;
        
        /// <summary>
        /// The null check is what makes an event with no handlers do nothing, since invoking a null
        /// delegate throws NullReferenceException. With several handlers attached, they run in the
        /// order they were added. If one throws, the later ones are skipped and the exception goes
        /// back to whoever called this method.
        /// </summary>
        internal void RaiseOnDocumentOpened(object sender, EVisOcx_DocumentOpenedEvent e) {
            if (this.DocumentOpened != null) {
                // The sender is passed on as received; this method does not put itself in its
                // place, so the sender handlers see is whatever the multicaster hands in.
                this.DocumentOpened(sender, e);
            }
        }
        
        public event EVisOcx_DocumentCreatedEventHandler DocumentCreated;
        
        internal void RaiseOnDocumentCreated(object sender, EVisOcx_DocumentCreatedEvent e) {
            if (this.DocumentCreated != null) {
                this.DocumentCreated(sender, e);
            }
        }
        
        public event EVisOcx_DocumentSavedEventHandler DocumentSaved;
        
        internal void RaiseOnDocumentSaved(object sender, EVisOcx_DocumentSavedEvent e) {
            if (this.DocumentSaved != null) {
                this.DocumentSaved(sender, e);
            }
        }
        
        public event EVisOcx_DocumentSavedAsEventHandler DocumentSavedAs;
        
        internal void RaiseOnDocumentSavedAs(object sender, EVisOcx_DocumentSavedAsEvent e) {
            if (this.DocumentSavedAs != null) {
                this.DocumentSavedAs(sender, e);
            }
        }
        
        public event EVisOcx_DocumentChangedEventHandler DocumentChanged;
        
        internal void RaiseOnDocumentChanged(object sender, EVisOcx_DocumentChangedEvent e) {
            if (this.DocumentChanged != null) {
                this.DocumentChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforeDocumentCloseEventHandler BeforeDocumentClose;
        
        /// <summary>
        /// Like every Before event here it returns nothing to its caller; answers travel back only
        /// through the QueryCancel methods, the keystroke method and the mouse and key
        /// cancelDefault flags.
        /// </summary>
        internal void RaiseOnBeforeDocumentClose(object sender, EVisOcx_BeforeDocumentCloseEvent e) {
            if (this.BeforeDocumentClose != null) {
                this.BeforeDocumentClose(sender, e);
            }
        }
        
        public event EVisOcx_StyleAddedEventHandler StyleAdded;
        
        internal void RaiseOnStyleAdded(object sender, EVisOcx_StyleAddedEvent e) {
            if (this.StyleAdded != null) {
                this.StyleAdded(sender, e);
            }
        }
        
        /// <summary>
        /// new hides Control.StyleChanged from the Windows Forms base. A handler added through a
        /// variable typed as Control or AxHost attaches to that base event and never sees this
        /// callback; only a variable typed AxDrawingControl reaches this one.
        /// </summary>
        public new event EVisOcx_StyleChangedEventHandler StyleChanged;
        
        /// <summary>
        /// All seven raise methods of events declared new carry the Event suffix in their names,
        /// and none of the others does, so a caller must use these exact names.
        /// </summary>
        internal void RaiseOnStyleChangedEvent(object sender, EVisOcx_StyleChangedEvent e) {
            if (this.StyleChanged != null) {
                this.StyleChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforeStyleDeleteEventHandler BeforeStyleDelete;
        
        internal void RaiseOnBeforeStyleDelete(object sender, EVisOcx_BeforeStyleDeleteEvent e) {
            if (this.BeforeStyleDelete != null) {
                this.BeforeStyleDelete(sender, e);
            }
        }
        
        public event EVisOcx_MasterAddedEventHandler MasterAdded;
        
        internal void RaiseOnMasterAdded(object sender, EVisOcx_MasterAddedEvent e) {
            if (this.MasterAdded != null) {
                this.MasterAdded(sender, e);
            }
        }
        
        public event EVisOcx_MasterChangedEventHandler MasterChanged;
        
        internal void RaiseOnMasterChanged(object sender, EVisOcx_MasterChangedEvent e) {
            if (this.MasterChanged != null) {
                this.MasterChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforeMasterDeleteEventHandler BeforeMasterDelete;
        
        internal void RaiseOnBeforeMasterDelete(object sender, EVisOcx_BeforeMasterDeleteEvent e) {
            if (this.BeforeMasterDelete != null) {
                this.BeforeMasterDelete(sender, e);
            }
        }
        
        public event EVisOcx_PageAddedEventHandler PageAdded;
        
        internal void RaiseOnPageAdded(object sender, EVisOcx_PageAddedEvent e) {
            if (this.PageAdded != null) {
                this.PageAdded(sender, e);
            }
        }
        
        public event EVisOcx_PageChangedEventHandler PageChanged;
        
        internal void RaiseOnPageChanged(object sender, EVisOcx_PageChangedEvent e) {
            if (this.PageChanged != null) {
                this.PageChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforePageDeleteEventHandler BeforePageDelete;
        
        internal void RaiseOnBeforePageDelete(object sender, EVisOcx_BeforePageDeleteEvent e) {
            if (this.BeforePageDelete != null) {
                this.BeforePageDelete(sender, e);
            }
        }
        
        public event EVisOcx_ShapeAddedEventHandler ShapeAdded;
        
        internal void RaiseOnShapeAdded(object sender, EVisOcx_ShapeAddedEvent e) {
            if (this.ShapeAdded != null) {
                this.ShapeAdded(sender, e);
            }
        }
        
        public event EVisOcx_BeforeSelectionDeleteEventHandler BeforeSelectionDelete;
        
        internal void RaiseOnBeforeSelectionDelete(object sender, EVisOcx_BeforeSelectionDeleteEvent e) {
            if (this.BeforeSelectionDelete != null) {
                this.BeforeSelectionDelete(sender, e);
            }
        }
        
        public event EVisOcx_RunModeEnteredEventHandler RunModeEntered;
        
        /// <summary>
        /// Both mode events carry the document rather than a window; the tests read it as e.doc.
        /// </summary>
        internal void RaiseOnRunModeEntered(object sender, EVisOcx_RunModeEnteredEvent e) {
            if (this.RunModeEntered != null) {
                this.RunModeEntered(sender, e);
            }
        }
        
        public event EVisOcx_DesignModeEnteredEventHandler DesignModeEntered;
        
        internal void RaiseOnDesignModeEntered(object sender, EVisOcx_DesignModeEnteredEvent e) {
            if (this.DesignModeEntered != null) {
                this.DesignModeEntered(sender, e);
            }
        }
        
        public event EVisOcx_BeforeDocumentSaveEventHandler BeforeDocumentSave;
        
        internal void RaiseOnBeforeDocumentSave(object sender, EVisOcx_BeforeDocumentSaveEvent e) {
            if (this.BeforeDocumentSave != null) {
                this.BeforeDocumentSave(sender, e);
            }
        }
        
        public event EVisOcx_BeforeDocumentSaveAsEventHandler BeforeDocumentSaveAs;
        
        internal void RaiseOnBeforeDocumentSaveAs(object sender, EVisOcx_BeforeDocumentSaveAsEvent e) {
            if (this.BeforeDocumentSaveAs != null) {
                this.BeforeDocumentSaveAs(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelDocumentCloseEventHandler QueryCancelDocumentClose;
        
        /// <summary>
        /// A delegate with a return value runs every attached handler in order but returns only the
        /// last handler's answer, and earlier answers are dropped. For example, with one handler
        /// answering true and a later one answering false, this method returns false.
        /// </summary>
        internal bool RaiseOnQueryCancelDocumentClose(object sender, EVisOcx_QueryCancelDocumentCloseEvent e) {
            if (this.QueryCancelDocumentClose != null) {
                return this.QueryCancelDocumentClose(sender, e);
            }
            // The same fall-back value is used by the other eight bool raise methods.
            return false;
        }
        
        public event EVisOcx_DocumentCloseCanceledEventHandler DocumentCloseCanceled;
        
        /// <summary>
        /// Canceled events are plain notifications. Nothing in this class ties one to the
        /// QueryCancel call before it; each is raised only when its own callback arrives.
        /// </summary>
        internal void RaiseOnDocumentCloseCanceled(object sender, EVisOcx_DocumentCloseCanceledEvent e) {
            if (this.DocumentCloseCanceled != null) {
                this.DocumentCloseCanceled(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelStyleDeleteEventHandler QueryCancelStyleDelete;
        
        internal bool RaiseOnQueryCancelStyleDelete(object sender, EVisOcx_QueryCancelStyleDeleteEvent e) {
            if (this.QueryCancelStyleDelete != null) {
                return this.QueryCancelStyleDelete(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_StyleDeleteCanceledEventHandler StyleDeleteCanceled;
        
        internal void RaiseOnStyleDeleteCanceled(object sender, EVisOcx_StyleDeleteCanceledEvent e) {
            if (this.StyleDeleteCanceled != null) {
                this.StyleDeleteCanceled(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelMasterDeleteEventHandler QueryCancelMasterDelete;
        
        internal bool RaiseOnQueryCancelMasterDelete(object sender, EVisOcx_QueryCancelMasterDeleteEvent e) {
            if (this.QueryCancelMasterDelete != null) {
                return this.QueryCancelMasterDelete(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_MasterDeleteCanceledEventHandler MasterDeleteCanceled;
        
        internal void RaiseOnMasterDeleteCanceled(object sender, EVisOcx_MasterDeleteCanceledEvent e) {
            if (this.MasterDeleteCanceled != null) {
                this.MasterDeleteCanceled(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelPageDeleteEventHandler QueryCancelPageDelete;
        
        internal bool RaiseOnQueryCancelPageDelete(object sender, EVisOcx_QueryCancelPageDeleteEvent e) {
            if (this.QueryCancelPageDelete != null) {
                return this.QueryCancelPageDelete(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_PageDeleteCanceledEventHandler PageDeleteCanceled;
        
        internal void RaiseOnPageDeleteCanceled(object sender, EVisOcx_PageDeleteCanceledEvent e) {
            if (this.PageDeleteCanceled != null) {
                this.PageDeleteCanceled(sender, e);
            }
        }
        
        public event EVisOcx_ShapeParentChangedEventHandler ShapeParentChanged;
        
        internal void RaiseOnShapeParentChanged(object sender, EVisOcx_ShapeParentChangedEvent e) {
            if (this.ShapeParentChanged != null) {
                this.ShapeParentChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforeShapeTextEditEventHandler BeforeShapeTextEdit;
        
        internal void RaiseOnBeforeShapeTextEdit(object sender, EVisOcx_BeforeShapeTextEditEvent e) {
            if (this.BeforeShapeTextEdit != null) {
                this.BeforeShapeTextEdit(sender, e);
            }
        }
        
        public event EVisOcx_ShapeExitedTextEditEventHandler ShapeExitedTextEdit;
        
        internal void RaiseOnShapeExitedTextEdit(object sender, EVisOcx_ShapeExitedTextEditEvent e) {
            if (this.ShapeExitedTextEdit != null) {
                this.ShapeExitedTextEdit(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelSelectionDeleteEventHandler QueryCancelSelectionDelete;
        
        internal bool RaiseOnQueryCancelSelectionDelete(object sender, EVisOcx_QueryCancelSelectionDeleteEvent e) {
            if (this.QueryCancelSelectionDelete != null) {
                return this.QueryCancelSelectionDelete(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_SelectionDeleteCanceledEventHandler SelectionDeleteCanceled;
        
        internal void RaiseOnSelectionDeleteCanceled(object sender, EVisOcx_SelectionDeleteCanceledEvent e) {
            if (this.SelectionDeleteCanceled != null) {
                this.SelectionDeleteCanceled(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelUngroupEventHandler QueryCancelUngroup;
        
        internal bool RaiseOnQueryCancelUngroup(object sender, EVisOcx_QueryCancelUngroupEvent e) {
            if (this.QueryCancelUngroup != null) {
                return this.QueryCancelUngroup(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_UngroupCanceledEventHandler UngroupCanceled;
        
        internal void RaiseOnUngroupCanceled(object sender, EVisOcx_UngroupCanceledEvent e) {
            if (this.UngroupCanceled != null) {
                this.UngroupCanceled(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelConvertToGroupEventHandler QueryCancelConvertToGroup;
        
        internal bool RaiseOnQueryCancelConvertToGroup(object sender, EVisOcx_QueryCancelConvertToGroupEvent e) {
            if (this.QueryCancelConvertToGroup != null) {
                return this.QueryCancelConvertToGroup(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_ConvertToGroupCanceledEventHandler ConvertToGroupCanceled;
        
        internal void RaiseOnConvertToGroupCanceled(object sender, EVisOcx_ConvertToGroupCanceledEvent e) {
            if (this.ConvertToGroupCanceled != null) {
                this.ConvertToGroupCanceled(sender, e);
            }
        }
        
        /// <summary>
        /// Despite the name, its event object carries the window the callback passed, not a
        /// selection, and the tests read it as e.window.
        /// </summary>
        public event EVisOcx_SelectionChangedEventHandler SelectionChanged;
        
        internal void RaiseOnSelectionChanged(object sender, EVisOcx_SelectionChangedEvent e) {
            if (this.SelectionChanged != null) {
                this.SelectionChanged(sender, e);
            }
        }
        
        public event EVisOcx_BeforeWindowClosedEventHandler BeforeWindowClosed;
        
        internal void RaiseOnBeforeWindowClosed(object sender, EVisOcx_BeforeWindowClosedEvent e) {
            if (this.BeforeWindowClosed != null) {
                this.BeforeWindowClosed(sender, e);
            }
        }
        
        public event EVisOcx_WindowActivatedEventHandler WindowActivated;
        
        internal void RaiseOnWindowActivated(object sender, EVisOcx_WindowActivatedEvent e) {
            if (this.WindowActivated != null) {
                this.WindowActivated(sender, e);
            }
        }
        
        public event EVisOcx_BeforeWindowSelDeleteEventHandler BeforeWindowSelDelete;
        
        internal void RaiseOnBeforeWindowSelDelete(object sender, EVisOcx_BeforeWindowSelDeleteEvent e) {
            if (this.BeforeWindowSelDelete != null) {
                this.BeforeWindowSelDelete(sender, e);
            }
        }
        
        public event EVisOcx_BeforeWindowPageTurnEventHandler BeforeWindowPageTurn;
        
        internal void RaiseOnBeforeWindowPageTurn(object sender, EVisOcx_BeforeWindowPageTurnEvent e) {
            if (this.BeforeWindowPageTurn != null) {
                this.BeforeWindowPageTurn(sender, e);
            }
        }
        
        public event EVisOcx_WindowTurnedToPageEventHandler WindowTurnedToPage;
        
        internal void RaiseOnWindowTurnedToPage(object sender, EVisOcx_WindowTurnedToPageEvent e) {
            if (this.WindowTurnedToPage != null) {
                this.WindowTurnedToPage(sender, e);
            }
        }
        
        public event EVisOcx_WindowChangedEventHandler WindowChanged;
        
        internal void RaiseOnWindowChanged(object sender, EVisOcx_WindowChangedEvent e) {
            if (this.WindowChanged != null) {
                this.WindowChanged(sender, e);
            }
        }
        
        public event EVisOcx_ViewChangedEventHandler ViewChanged;
        
        internal void RaiseOnViewChanged(object sender, EVisOcx_ViewChangedEvent e) {
            if (this.ViewChanged != null) {
                this.ViewChanged(sender, e);
            }
        }
        
        public event EVisOcx_QueryCancelWindowCloseEventHandler QueryCancelWindowClose;
        
        internal bool RaiseOnQueryCancelWindowClose(object sender, EVisOcx_QueryCancelWindowCloseEvent e) {
            if (this.QueryCancelWindowClose != null) {
                return this.QueryCancelWindowClose(sender, e);
            }
            return false;
        }
        
        public event EVisOcx_WindowCloseCanceledEventHandler WindowCloseCanceled;
        
        internal void RaiseOnWindowCloseCanceled(object sender, EVisOcx_WindowCloseCanceledEvent e) {
            if (this.WindowCloseCanceled != null) {
                this.WindowCloseCanceled(sender, e);
            }
        }
        
        public event EVisOcx_OnKeystrokeMessageForAddonEventHandler OnKeystrokeMessageForAddon;
        
        /// <summary>
        /// Gives the same last-handler answer as the query-cancel methods; the message wrapper
        /// reaches handlers as e.mSG.
        /// </summary>
        internal bool RaiseOnOnKeystrokeMessageForAddon(object sender, EVisOcx_OnKeystrokeMessageForAddonEvent e) {
            if (this.OnKeystrokeMessageForAddon != null) {
                return this.OnKeystrokeMessageForAddon(sender, e);
            }
            return false;
        }
        
        /// <summary>
        /// Hides Control.MouseDown, whose MouseEventArgs holds integer pixel positions. This
        /// event's object carries the callback's int button and key state, its double x and y, and
        /// a cancelDefault flag. Whatever handlers leave in e.cancelDefault goes back to the
        /// drawing control's ref argument, as the tests check with false in and true out.
        /// </summary>
        public new event EVisOcx_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// Every handler gets the same event object, so a later handler sees, and can overwrite,
        /// the cancelDefault an earlier one set; the last write is the one handed back.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, EVisOcx_MouseDownEvent e) {
            if (this.MouseDown != null) {
                this.MouseDown(sender, e);
            }
        }
        
        /// <summary>
        /// Hides Control.MouseMove too. Handlers run synchronously inside the callback, so the
        /// drawing control only gets its cancelDefault back once all of them have returned.
        /// </summary>
        public new event EVisOcx_MouseMoveEventHandler MouseMove;
        
        internal void RaiseOnMouseMoveEvent(object sender, EVisOcx_MouseMoveEvent e) {
            if (this.MouseMove != null) {
                this.MouseMove(sender, e);
            }
        }
        
        public new event EVisOcx_MouseUpEventHandler MouseUp;
        
        internal void RaiseOnMouseUpEvent(object sender, EVisOcx_MouseUpEvent e) {
            if (this.MouseUp != null) {
                this.MouseUp(sender, e);
            }
        }
        
        /// <summary>
        /// Hides Control.KeyDown. Its event object carries keyCode and keyButtonState as plain
        /// ints, not as KeyEventArgs.
        /// </summary>
        public new event EVisOcx_KeyDownEventHandler KeyDown;
        
        internal void RaiseOnKeyDownEvent(object sender, EVisOcx_KeyDownEvent e) {
            if (this.KeyDown != null) {
                this.KeyDown(sender, e);
            }
        }
        
        /// <summary>
        /// Hides Control.KeyPress. keyAscii arrives as an int, so a handler that wants a character
        /// casts it, as the example does.
        /// </summary>
        public new event EVisOcx_KeyPressEventHandler KeyPress;
        
        internal void RaiseOnKeyPressEvent(object sender, EVisOcx_KeyPressEvent e) {
            if (this.KeyPress != null) {
                this.KeyPress(sender, e);
            }
        }
        
        public new event EVisOcx_KeyUpEventHandler KeyUp;
        
        /// <summary>
        /// With no handler attached, the ref flag goes back as the drawing control passed it, so
        /// true stays true; the tests check this for all six mouse and key callbacks.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, EVisOcx_KeyUpEvent e) {
            if (this.KeyUp != null) {
                this.KeyUp(sender, e);
            }
        }
    }
}
