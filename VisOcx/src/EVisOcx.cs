/*
 * Declares the callback contract between the drawing control and its sink. Most members carry one
 * object of the drawing: a document, style, master, page, shape, selection, window or keystroke
 * message. The mouse and key members carry plain numbers plus a ref flag. Every member has an
 * event of the same name on AxDrawingControl, whose event object, as the tests read it, keeps the
 * parameter names as fields. The tests and the example call this interface directly to drive the
 * multicaster.
 */
namespace VisOcx {
    
    
    /// <summary>
    /// The callbacks that the drawing control makes to its event sink. The AxVisOcx multicaster
    /// implements it and is connected to the control's connection point for this interface. The
    /// query-cancel methods and OnKeystrokeMessageForAddon answer with their bool; the mouse and
    /// key methods answer through cancelDefault.
    /// </summary>
    public interface EVisOcx {
        
        /// <summary>
        /// The multicaster forwards the very reference passed here, which the tests confirm by
        /// comparing identity.
        /// </summary>
        void DocumentOpened(Visio.Document doc);
        
        void DocumentCreated(Visio.Document doc);
        
        void DocumentSaved(Visio.Document doc);
        
        void DocumentSavedAs(Visio.Document doc);
        
        void DocumentChanged(Visio.Document doc);
        
        void BeforeDocumentClose(Visio.Document doc);
        
        void StyleAdded(Visio.Style style);
        
        void StyleChanged(Visio.Style style);
        
        void BeforeStyleDelete(Visio.Style style);
        
        void MasterAdded(Visio.Master master);
        
        void MasterChanged(Visio.Master master);
        
        void BeforeMasterDelete(Visio.Master master);
        
        void PageAdded(Visio.Page page);
        
        void PageChanged(Visio.Page page);
        
        void BeforePageDelete(Visio.Page page);
        
        void ShapeAdded(Visio.Shape shape);
        
        void BeforeSelectionDelete(Visio.Selection selection);
        
        void RunModeEntered(Visio.Document doc);
        
        void DesignModeEntered(Visio.Document doc);
        
        void BeforeDocumentSave(Visio.Document doc);
        
        void BeforeDocumentSaveAs(Visio.Document doc);
        
        /// <summary>
        /// Every query-cancel has a Canceled partner below taking the same kind of object; the
        /// interface itself sets no order between the two.
        /// </summary>
        bool QueryCancelDocumentClose(Visio.Document doc);
        
        void DocumentCloseCanceled(Visio.Document doc);
        
        bool QueryCancelStyleDelete(Visio.Style style);
        
        void StyleDeleteCanceled(Visio.Style style);
        
        bool QueryCancelMasterDelete(Visio.Master master);
        
        void MasterDeleteCanceled(Visio.Master master);
        
        bool QueryCancelPageDelete(Visio.Page page);
        
        void PageDeleteCanceled(Visio.Page page);
        
        void ShapeParentChanged(Visio.Shape shape);
        
        void BeforeShapeTextEdit(Visio.Shape shape);
        
        void ShapeExitedTextEdit(Visio.Shape shape);
        
        bool QueryCancelSelectionDelete(Visio.Selection selection);
        
        void SelectionDeleteCanceled(Visio.Selection selection);
        
        bool QueryCancelUngroup(Visio.Selection selection);
        
        void UngroupCanceled(Visio.Selection selection);
        
        bool QueryCancelConvertToGroup(Visio.Selection selection);
        
        void ConvertToGroupCanceled(Visio.Selection selection);
        
        /// <summary>
        /// Takes a window, not a Selection, unlike the other selection callbacks.
        /// </summary>
        void SelectionChanged(Visio.Window window);
        
        void BeforeWindowClosed(Visio.Window window);
        
        void WindowActivated(Visio.Window window);
        
        void BeforeWindowSelDelete(Visio.Window window);
        
        void BeforeWindowPageTurn(Visio.Window window);
        
        void WindowTurnedToPage(Visio.Window window);
        
        void WindowChanged(Visio.Window window);
        
        void ViewChanged(Visio.Window window);
        
        bool QueryCancelWindowClose(Visio.Window window);
        
        void WindowCloseCanceled(Visio.Window window);
        
        /// <summary>
        /// The only callback outside the query-cancels that answers with a bool.
        /// </summary>
        bool OnKeystrokeMessageForAddon(Visio.MSGWrap mSG);
        
        /// <summary>
        /// cancelDefault is both input and output, and with no handler attached it comes back as
        /// passed.
        /// </summary>
        void MouseDown(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        
        void MouseMove(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        
        void MouseUp(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        
        void KeyDown(int keyCode, int keyButtonState, ref bool cancelDefault);
        
        /// <summary>
        /// KeyPress alone carries no key state, only the int keyAscii.
        /// </summary>
        void KeyPress(int keyAscii, ref bool cancelDefault);
        
        void KeyUp(int keyCode, int keyButtonState, ref bool cancelDefault);
    }
}
