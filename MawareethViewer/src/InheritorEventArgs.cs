/*
 * Arguments of the Viewer's six Inheritor events (delegates in Inheritor.xaml.cs). Each carries
 * what the Viewer hands to its constructor: the node concerned and, where given, the menu item's
 * header, the parent or the clicked button.
 */
using System;
using System.Windows.Controls;

namespace MawareethViewer
{
    /// <summary>
    /// The node an Inheritor event is about.
    /// </summary>
    public class InheritorEventArgs : EventArgs
    {
        public InheritorEventArgs(Inheritor inheritor)
        {
            Inheritor = inheritor;
        }

        public Inheritor Inheritor { get; private set; }
    }

    /// <summary>
    /// Raised by a context menu item: the node whose menu was used (the parent-to-be) and the
    /// item's header text.
    /// </summary>
    public class InheritorAddingEventArgs : InheritorEventArgs
    {
        public InheritorAddingEventArgs(Inheritor selected, string header) : base(selected)
        {
            Header = header;
        }

        public string Header { get; private set; }
    }

    public class InheritorAddedEventArgs : InheritorEventArgs
    {
        public InheritorAddedEventArgs(Inheritor inheritor) : base(inheritor) { }
    }

    /// <summary>
    /// Raised by the removal menu item: the node's parent first, then the node.
    /// </summary>
    public class InheritorRemovingEventArgs : InheritorEventArgs
    {
        public InheritorRemovingEventArgs(Inheritor parent, Inheritor inheritor) : base(inheritor)
        {
            Parent = parent;
        }

        public Inheritor Parent { get; private set; }
    }

    public class InheritorRemovedEventArgs : InheritorEventArgs
    {
        public InheritorRemovedEventArgs(Inheritor inheritor) : base(inheritor) { }
    }

    public class InheritorButtonClickedEventArgs : InheritorEventArgs
    {
        public InheritorButtonClickedEventArgs(Inheritor inheritor, Button button) : base(inheritor)
        {
            Button = button;
        }

        public Button Button { get; private set; }
    }

    public class InheritorContextMenuOpeningEventArgs : InheritorEventArgs
    {
        public InheritorContextMenuOpeningEventArgs(Inheritor inheritor) : base(inheritor) { }
    }
}
