/*
 * Drives the multicaster through its EVisOcx interface and checks what comes out as events on
 * AxDrawingControl. Handlers attached to the control record the event name, the sender and the
 * object or arguments they read into one shared list. Each test fires callbacks in a fixed order,
 * and AssertSeen compares the list with the expected name and value pairs while checking every
 * sender is the control. Query and keystroke tests also assert the bool answer, mouse and key
 * tests assert the ref flag that comes back, and two tests cover callbacks with no handler
 * attached.
 */
namespace AxVisOcx.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;
    
    
    /// <summary>
    /// Plays the drawing control's part: each test calls the control's multicaster through
    /// VisOcx.EVisOcx, as the drawing control would once CreateSink has connected it.
    /// </summary>
    public class AxDrawingControlTests {
        
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets a fresh
        /// control, multicaster and list, and handlers added in one test never fire in another.
        /// </summary>
        private readonly AxDrawingControl control = new AxDrawingControl();
        
        /// <summary>
        /// Typed as the interface so each call takes the route the drawing control's own calls
        /// would take.
        /// </summary>
        private readonly VisOcx.EVisOcx drawingControl;
        
        /// <summary>
        /// One entry per handler run, in the order the handlers ran: the event name, the sender,
        /// and the object or argument tuple the handler read.
        /// </summary>
        private readonly List<Tuple<string, object, object>> seen = new List<Tuple<string, object, object>>();
        
        public AxDrawingControlTests() {
            // The multicaster gets the same control the handlers are attached to, which is what
            // lets AssertSeen compare each recorded sender with this.control.
            this.drawingControl = new AxDrawingControlEventMulticaster(this.control);
        }
        
        private void Saw(string name, object sender, object value) {
            this.seen.Add(Tuple.Create(name, sender, value));
        }
        
        /// <summary>
        /// Checks that the events came in the order given, each from the control and with its value.
        /// </summary>
        private void AssertSeen(params object[] namesAndValues) {
            // Assert.Same checks reference identity, so every handler must have been called with
            // this exact control. On an empty list it passes.
            Assert.All(this.seen, s => Assert.Same(this.control, s.Item2));
            // Flattens the records into name, value, name, value and compares them with the
            // arguments in both order and count. Values are matched by Equals: drawing objects by
            // reference, since their classes don't override it, and tuples and boxed ints by
            // content. For example, the record ("MouseDown", control, (1, 4, 2.5, 3.5)) flattens
            // to "MouseDown", (1, 4, 2.5, 3.5), which equals a freshly built Tuple.Create(1, 4,
            // 2.5, 3.5).
            Assert.Equal(namesAndValues, this.seen.SelectMany(s => new object[] { s.Item1, s.Item3 }));
        }
        
        [Fact]
        public void CreatingTheControlBuildsAnAxHostThatJoinsItsSinkItself() {
            Assert.IsAssignableFrom<System.Windows.Forms.AxHost>(this.control);
            // The sink methods are protected, so only NonPublic finds them. GetMethod returns the
            // most derived override, whose DeclaringType is AxDrawingControl only if this class
            // overrides the method rather than inheriting AxHost's.
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            Assert.Equal(typeof(AxDrawingControl), typeof(AxDrawingControl).GetMethod("CreateSink", flags).DeclaringType);
            Assert.Equal(typeof(AxDrawingControl), typeof(AxDrawingControl).GetMethod("DetachSink", flags).DeclaringType);
        }
        
        [Fact]
        public void DocumentEventsReachTheHandlerWithTheDocument() {
            Visio.Document doc = new Visio.Document();
            this.control.DocumentOpened += (s, e) => this.Saw("DocumentOpened", s, e.doc);
            this.control.DocumentCreated += (s, e) => this.Saw("DocumentCreated", s, e.doc);
            this.control.DocumentSaved += (s, e) => this.Saw("DocumentSaved", s, e.doc);
            this.control.DocumentSavedAs += (s, e) => this.Saw("DocumentSavedAs", s, e.doc);
            this.control.DocumentChanged += (s, e) => this.Saw("DocumentChanged", s, e.doc);
            this.control.BeforeDocumentClose += (s, e) => this.Saw("BeforeDocumentClose", s, e.doc);
            this.control.BeforeDocumentSave += (s, e) => this.Saw("BeforeDocumentSave", s, e.doc);
            this.control.BeforeDocumentSaveAs += (s, e) => this.Saw("BeforeDocumentSaveAs", s, e.doc);
            this.control.DocumentCloseCanceled += (s, e) => this.Saw("DocumentCloseCanceled", s, e.doc);
            // The same document goes to every callback, so AssertSeen checks identity and order
            // together: nine handlers, nine records.
            this.drawingControl.DocumentOpened(doc);
            this.drawingControl.DocumentCreated(doc);
            this.drawingControl.DocumentSaved(doc);
            this.drawingControl.DocumentSavedAs(doc);
            this.drawingControl.DocumentChanged(doc);
            this.drawingControl.BeforeDocumentClose(doc);
            this.drawingControl.BeforeDocumentSave(doc);
            this.drawingControl.BeforeDocumentSaveAs(doc);
            this.drawingControl.DocumentCloseCanceled(doc);
            this.AssertSeen("DocumentOpened", doc, "DocumentCreated", doc, "DocumentSaved", doc, "DocumentSavedAs", doc, "DocumentChanged", doc,
                "BeforeDocumentClose", doc, "BeforeDocumentSave", doc, "BeforeDocumentSaveAs", doc, "DocumentCloseCanceled", doc);
        }
        
        [Fact]
        public void StyleMasterAndPageEventsReachTheHandlerWithTheirObject() {
            Visio.Style style = new Visio.Style();
            Visio.Master master = new Visio.Master();
            Visio.Page page = new Visio.Page();
            this.control.StyleAdded += (s, e) => this.Saw("StyleAdded", s, e.style);
            // StyleChanged is one of the events declared new; adding the handler through the
            // AxDrawingControl field reaches it rather than Control.StyleChanged.
            this.control.StyleChanged += (s, e) => this.Saw("StyleChanged", s, e.style);
            this.control.BeforeStyleDelete += (s, e) => this.Saw("BeforeStyleDelete", s, e.style);
            this.control.StyleDeleteCanceled += (s, e) => this.Saw("StyleDeleteCanceled", s, e.style);
            this.control.MasterAdded += (s, e) => this.Saw("MasterAdded", s, e.master);
            this.control.MasterChanged += (s, e) => this.Saw("MasterChanged", s, e.master);
            this.control.BeforeMasterDelete += (s, e) => this.Saw("BeforeMasterDelete", s, e.master);
            this.control.MasterDeleteCanceled += (s, e) => this.Saw("MasterDeleteCanceled", s, e.master);
            this.control.PageAdded += (s, e) => this.Saw("PageAdded", s, e.page);
            this.control.PageChanged += (s, e) => this.Saw("PageChanged", s, e.page);
            this.control.BeforePageDelete += (s, e) => this.Saw("BeforePageDelete", s, e.page);
            this.control.PageDeleteCanceled += (s, e) => this.Saw("PageDeleteCanceled", s, e.page);
            this.drawingControl.StyleAdded(style);
            this.drawingControl.StyleChanged(style);
            this.drawingControl.BeforeStyleDelete(style);
            this.drawingControl.StyleDeleteCanceled(style);
            this.drawingControl.MasterAdded(master);
            this.drawingControl.MasterChanged(master);
            this.drawingControl.BeforeMasterDelete(master);
            this.drawingControl.MasterDeleteCanceled(master);
            this.drawingControl.PageAdded(page);
            this.drawingControl.PageChanged(page);
            this.drawingControl.BeforePageDelete(page);
            this.drawingControl.PageDeleteCanceled(page);
            this.AssertSeen("StyleAdded", style, "StyleChanged", style, "BeforeStyleDelete", style, "StyleDeleteCanceled", style,
                "MasterAdded", master, "MasterChanged", master, "BeforeMasterDelete", master, "MasterDeleteCanceled", master,
                "PageAdded", page, "PageChanged", page, "BeforePageDelete", page, "PageDeleteCanceled", page);
        }
        
        [Fact]
        public void ShapeAndSelectionEventsReachTheHandlerWithTheirObject() {
            Visio.Shape shape = new Visio.Shape();
            Visio.Selection selection = new Visio.Selection();
            Visio.Window window = new Visio.Window();
            this.control.ShapeAdded += (s, e) => this.Saw("ShapeAdded", s, e.shape);
            this.control.ShapeParentChanged += (s, e) => this.Saw("ShapeParentChanged", s, e.shape);
            this.control.BeforeShapeTextEdit += (s, e) => this.Saw("BeforeShapeTextEdit", s, e.shape);
            this.control.ShapeExitedTextEdit += (s, e) => this.Saw("ShapeExitedTextEdit", s, e.shape);
            this.control.BeforeSelectionDelete += (s, e) => this.Saw("BeforeSelectionDelete", s, e.selection);
            this.control.SelectionDeleteCanceled += (s, e) => this.Saw("SelectionDeleteCanceled", s, e.selection);
            this.control.UngroupCanceled += (s, e) => this.Saw("UngroupCanceled", s, e.selection);
            this.control.ConvertToGroupCanceled += (s, e) => this.Saw("ConvertToGroupCanceled", s, e.selection);
            // The handler records e.window, so the last expected pair holds the window rather than
            // the selection.
            this.control.SelectionChanged += (s, e) => this.Saw("SelectionChanged", s, e.window);
            this.drawingControl.ShapeAdded(shape);
            this.drawingControl.ShapeParentChanged(shape);
            this.drawingControl.BeforeShapeTextEdit(shape);
            this.drawingControl.ShapeExitedTextEdit(shape);
            this.drawingControl.BeforeSelectionDelete(selection);
            this.drawingControl.SelectionDeleteCanceled(selection);
            this.drawingControl.UngroupCanceled(selection);
            this.drawingControl.ConvertToGroupCanceled(selection);
            this.drawingControl.SelectionChanged(window);
            this.AssertSeen("ShapeAdded", shape, "ShapeParentChanged", shape, "BeforeShapeTextEdit", shape, "ShapeExitedTextEdit", shape,
                "BeforeSelectionDelete", selection, "SelectionDeleteCanceled", selection, "UngroupCanceled", selection,
                "ConvertToGroupCanceled", selection, "SelectionChanged", window);
        }
        
        [Fact]
        public void WindowViewAndModeEventsReachTheHandlerWithTheirObject() {
            Visio.Window window = new Visio.Window();
            Visio.Document doc = new Visio.Document();
            this.control.BeforeWindowClosed += (s, e) => this.Saw("BeforeWindowClosed", s, e.window);
            this.control.WindowActivated += (s, e) => this.Saw("WindowActivated", s, e.window);
            this.control.BeforeWindowSelDelete += (s, e) => this.Saw("BeforeWindowSelDelete", s, e.window);
            this.control.BeforeWindowPageTurn += (s, e) => this.Saw("BeforeWindowPageTurn", s, e.window);
            this.control.WindowTurnedToPage += (s, e) => this.Saw("WindowTurnedToPage", s, e.window);
            this.control.WindowChanged += (s, e) => this.Saw("WindowChanged", s, e.window);
            this.control.ViewChanged += (s, e) => this.Saw("ViewChanged", s, e.window);
            this.control.WindowCloseCanceled += (s, e) => this.Saw("WindowCloseCanceled", s, e.window);
            this.control.RunModeEntered += (s, e) => this.Saw("RunModeEntered", s, e.doc);
            this.control.DesignModeEntered += (s, e) => this.Saw("DesignModeEntered", s, e.doc);
            this.drawingControl.BeforeWindowClosed(window);
            this.drawingControl.WindowActivated(window);
            this.drawingControl.BeforeWindowSelDelete(window);
            this.drawingControl.BeforeWindowPageTurn(window);
            this.drawingControl.WindowTurnedToPage(window);
            this.drawingControl.WindowChanged(window);
            this.drawingControl.ViewChanged(window);
            this.drawingControl.WindowCloseCanceled(window);
            // The mode callbacks take the document, so this test mixes both kinds of object to
            // check each event gets its own.
            this.drawingControl.RunModeEntered(doc);
            this.drawingControl.DesignModeEntered(doc);
            this.AssertSeen("BeforeWindowClosed", window, "WindowActivated", window, "BeforeWindowSelDelete", window,
                "BeforeWindowPageTurn", window, "WindowTurnedToPage", window, "WindowChanged", window, "ViewChanged", window,
                "WindowCloseCanceled", window, "RunModeEntered", doc, "DesignModeEntered", doc);
        }
        
        [Fact]
        public void QueryCancelEventsReturnTheHandlersAnswer() {
            Visio.Document doc = new Visio.Document();
            Visio.Style style = new Visio.Style();
            Visio.Master master = new Visio.Master();
            Visio.Page page = new Visio.Page();
            Visio.Selection selection = new Visio.Selection();
            Visio.Window window = new Visio.Window();
            // Each handler both records and answers true. The asserts below show the answer
            // travels back through the multicaster, and the records show each handler ran exactly
            // once.
            this.control.QueryCancelDocumentClose += (s, e) => { this.Saw("QueryCancelDocumentClose", s, e.doc); return true; };
            this.control.QueryCancelStyleDelete += (s, e) => { this.Saw("QueryCancelStyleDelete", s, e.style); return true; };
            this.control.QueryCancelMasterDelete += (s, e) => { this.Saw("QueryCancelMasterDelete", s, e.master); return true; };
            this.control.QueryCancelPageDelete += (s, e) => { this.Saw("QueryCancelPageDelete", s, e.page); return true; };
            this.control.QueryCancelSelectionDelete += (s, e) => { this.Saw("QueryCancelSelectionDelete", s, e.selection); return true; };
            this.control.QueryCancelUngroup += (s, e) => { this.Saw("QueryCancelUngroup", s, e.selection); return true; };
            this.control.QueryCancelConvertToGroup += (s, e) => { this.Saw("QueryCancelConvertToGroup", s, e.selection); return true; };
            this.control.QueryCancelWindowClose += (s, e) => { this.Saw("QueryCancelWindowClose", s, e.window); return true; };
            // With a single handler per event, its true is also the last-handler answer the raise
            // method returns.
            Assert.True(this.drawingControl.QueryCancelDocumentClose(doc));
            Assert.True(this.drawingControl.QueryCancelStyleDelete(style));
            Assert.True(this.drawingControl.QueryCancelMasterDelete(master));
            Assert.True(this.drawingControl.QueryCancelPageDelete(page));
            Assert.True(this.drawingControl.QueryCancelSelectionDelete(selection));
            Assert.True(this.drawingControl.QueryCancelUngroup(selection));
            Assert.True(this.drawingControl.QueryCancelConvertToGroup(selection));
            Assert.True(this.drawingControl.QueryCancelWindowClose(window));
            this.AssertSeen("QueryCancelDocumentClose", doc, "QueryCancelStyleDelete", style, "QueryCancelMasterDelete", master,
                "QueryCancelPageDelete", page, "QueryCancelSelectionDelete", selection, "QueryCancelUngroup", selection,
                "QueryCancelConvertToGroup", selection, "QueryCancelWindowClose", window);
        }
        
        [Fact]
        public void MouseEventsHandTheirArgumentsOnAndCopyCancelDefaultBack() {
            // Each handler packs button, key state and coordinates into a tuple so AssertSeen can
            // compare them by value, then sets cancelDefault, which must show up in the ref bool.
            this.control.MouseDown += (s, e) => { this.Saw("MouseDown", s, Tuple.Create(e.button, e.keyButtonState, e.x, e.y)); e.cancelDefault = true; };
            this.control.MouseMove += (s, e) => { this.Saw("MouseMove", s, Tuple.Create(e.button, e.keyButtonState, e.x, e.y)); e.cancelDefault = true; };
            this.control.MouseUp += (s, e) => { this.Saw("MouseUp", s, Tuple.Create(e.button, e.keyButtonState, e.x, e.y)); e.cancelDefault = true; };
            // The flags start false, so only a copy of e.cancelDefault back into the ref argument
            // can turn them true.
            bool down = false;
            bool move = false;
            bool up = false;
            this.drawingControl.MouseDown(1, 4, 2.5, 3.5, ref down);
            this.drawingControl.MouseMove(2, 8, 4.5, 5.5, ref move);
            this.drawingControl.MouseUp(1, 0, 6.5, 7.5, ref up);
            Assert.True(down && move && up);
            this.AssertSeen("MouseDown", Tuple.Create(1, 4, 2.5, 3.5), "MouseMove", Tuple.Create(2, 8, 4.5, 5.5), "MouseUp", Tuple.Create(1, 0, 6.5, 7.5));
        }
        
        [Fact]
        public void KeyEventsHandTheirArgumentsOnAndCopyCancelDefaultBack() {
            this.control.KeyDown += (s, e) => { this.Saw("KeyDown", s, Tuple.Create(e.keyCode, e.keyButtonState)); e.cancelDefault = true; };
            this.control.KeyPress += (s, e) => { this.Saw("KeyPress", s, e.keyAscii); e.cancelDefault = true; };
            this.control.KeyUp += (s, e) => { this.Saw("KeyUp", s, Tuple.Create(e.keyCode, e.keyButtonState)); e.cancelDefault = true; };
            bool down = false;
            bool press = false;
            bool up = false;
            // Each call gets different numbers (65 and 1, then 97, then 66 and 2), so swapped or
            // mixed-up arguments would show up in AssertSeen.
            this.drawingControl.KeyDown(65, 1, ref down);
            this.drawingControl.KeyPress(97, ref press);
            this.drawingControl.KeyUp(66, 2, ref up);
            Assert.True(down && press && up);
            // KeyPress records the bare int, so its expected value is a boxed 97, matched by
            // Equals.
            this.AssertSeen("KeyDown", Tuple.Create(65, 1), "KeyPress", 97, "KeyUp", Tuple.Create(66, 2));
        }
        
        [Fact]
        public void KeystrokeMessageForAddonReturnsTheHandlersAnswer() {
            Visio.MSGWrap message = new Visio.MSGWrap();
            // The message object reaches the handler as e.mSG, and the handler's true becomes the
            // callback's answer.
            this.control.OnKeystrokeMessageForAddon += (s, e) => { this.Saw("OnKeystrokeMessageForAddon", s, e.mSG); return true; };
            Assert.True(this.drawingControl.OnKeystrokeMessageForAddon(message));
            this.AssertSeen("OnKeystrokeMessageForAddon", message);
        }
        
        [Fact]
        public void WithNoHandlerCallbacksDoNothingAndQueriesAnswerFalse() {
            Visio.Document doc = new Visio.Document();
            Visio.Selection selection = new Visio.Selection();
            Visio.Window window = new Visio.Window();
            // With nothing attached these void callbacks must return without throwing; there is
            // nothing to record, so reaching the asserts is the check. StyleChanged covers one of
            // the events declared new.
            this.drawingControl.DocumentOpened(doc);
            this.drawingControl.StyleChanged(new Visio.Style());
            this.drawingControl.RunModeEntered(doc);
            this.drawingControl.SelectionChanged(window);
            // Every bool callback falls back to false here, the keystroke one included.
            Assert.False(this.drawingControl.QueryCancelDocumentClose(doc));
            Assert.False(this.drawingControl.QueryCancelStyleDelete(new Visio.Style()));
            Assert.False(this.drawingControl.QueryCancelMasterDelete(new Visio.Master()));
            Assert.False(this.drawingControl.QueryCancelPageDelete(new Visio.Page()));
            Assert.False(this.drawingControl.QueryCancelSelectionDelete(selection));
            Assert.False(this.drawingControl.QueryCancelUngroup(selection));
            Assert.False(this.drawingControl.QueryCancelConvertToGroup(selection));
            Assert.False(this.drawingControl.QueryCancelWindowClose(window));
            Assert.False(this.drawingControl.OnKeystrokeMessageForAddon(new Visio.MSGWrap()));
        }
        
        [Fact]
        public void WithNoHandlerMouseAndKeyCallbacksHandCancelDefaultBackAsPassed() {
            // All six flags start true, the opposite of the handler tests, so a true result shows
            // each value came back unchanged rather than reset to false.
            bool[] cancelDefault = { true, true, true, true, true, true };
            // Array elements can be passed by ref, and each call updates its own slot.
            this.drawingControl.MouseDown(1, 0, 1.0, 1.0, ref cancelDefault[0]);
            this.drawingControl.MouseMove(1, 0, 1.0, 1.0, ref cancelDefault[1]);
            this.drawingControl.MouseUp(1, 0, 1.0, 1.0, ref cancelDefault[2]);
            this.drawingControl.KeyDown(65, 0, ref cancelDefault[3]);
            this.drawingControl.KeyPress(97, ref cancelDefault[4]);
            this.drawingControl.KeyUp(65, 0, ref cancelDefault[5]);
            // Assert.True serves as an Action<bool> run over all six slots.
            Assert.All(cancelDefault, Assert.True);
        }
    }
}
