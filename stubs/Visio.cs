/*
 * A plain stand-in, not the real thing: the types below belong to the drawing program that the
 * control comes from, a host program that can't be had here. The callbacks only pass them along,
 * so each is an empty class that the example and the tests can create and hand to the control.
 */
namespace Visio {
    
    
    /// <summary>
    /// Stands in for a drawing document.
    /// </summary>
    public class Document {
    }
    
    /// <summary>
    /// Stands in for a style of a document.
    /// </summary>
    public class Style {
    }
    
    /// <summary>
    /// Stands in for a master of a document.
    /// </summary>
    public class Master {
    }
    
    /// <summary>
    /// Stands in for a page of a document.
    /// </summary>
    public class Page {
    }
    
    /// <summary>
    /// Stands in for a shape on a page.
    /// </summary>
    public class Shape {
    }
    
    /// <summary>
    /// Stands in for a selection of shapes.
    /// </summary>
    public class Selection {
    }
    
    /// <summary>
    /// Stands in for a drawing window.
    /// </summary>
    public class Window {
    }
    
    /// <summary>
    /// Stands in for the wrapper of a keystroke message handed to add-ons.
    /// </summary>
    public class MSGWrap {
    }
}
