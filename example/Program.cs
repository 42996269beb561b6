/*
 * Attaches handlers to a few of the control's events, then plays the drawing control's part: it
 * makes the multicaster that CreateSink would connect and calls it back as the control would.
 */
namespace Example {
    using System;
    using AxVisOcx;
    
    
    public static class Program {
        
        public static void Main() {
            AxDrawingControl control = new AxDrawingControl();
            // sender == control compares references and prints True when the control is the
            // sender; e.doc prints the document's type name, as that class has no ToString of its
            // own.
            control.DocumentOpened += (sender, e) => Console.WriteLine("DocumentOpened: sender is the control: {0}, document: {1}", sender == control, e.doc);
            control.QueryCancelPageDelete += (sender, e) => true;
            control.MouseDown += (sender, e) => {
                Console.WriteLine("MouseDown: button {0}, key state {1}, at ({2}, {3})", e.button, e.keyButtonState, e.x, e.y);
                e.cancelDefault = true;
            };
            control.KeyPress += (sender, e) => Console.WriteLine("KeyPress: '{0}'", (char)e.keyAscii);
            
            // Built directly and called through the interface, the way the drawing control would
            // call it once connected.
            VisOcx.EVisOcx drawingControl = new AxDrawingControlEventMulticaster(control);
            drawingControl.DocumentOpened(new Visio.Document());
            Console.WriteLine("QueryCancelPageDelete answered: {0}", drawingControl.QueryCancelPageDelete(new Visio.Page()));
            // No handler is attached to QueryCancelWindowClose, so this prints False.
            Console.WriteLine("QueryCancelWindowClose, with no handler, answered: {0}", drawingControl.QueryCancelWindowClose(new Visio.Window()));
            bool cancelDefault = false;
            drawingControl.MouseDown(1, 0, 2.5, 4.0, ref cancelDefault);
            // Prints True, because the MouseDown handler set e.cancelDefault.
            Console.WriteLine("MouseDown handed back cancelDefault: {0}", cancelDefault);
            cancelDefault = false;
            // The char 'a' widens to int implicitly, and the handler's cast turns it back, so it
            // prints 'a'; that handler leaves cancelDefault untouched.
            drawingControl.KeyPress('a', ref cancelDefault);
            Console.WriteLine("KeyPress handed back cancelDefault: {0}", cancelDefault);
        }
    }
}
