// Stand-in for the few Silverlight members that the view model and the controller touch, so that
// they build and run on net10.0. Used only by the desktop build; the phone project never compiles
// it. Outside the design tool IsInDesignTool is false, and BeginInvoke runs the action it is given
// on the calling thread, there being no UI thread here.
using System;

namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        public static bool IsInDesignTool
        {
            get { return false; }
        }
    }
}

namespace System.Windows
{
    public class Deployment
    {
        private static Deployment _current = new Deployment();
        private Threading.Dispatcher _dispatcher = new Threading.Dispatcher();

        public static Deployment Current
        {
            get { return _current; }
        }

        public Threading.Dispatcher Dispatcher
        {
            get { return _dispatcher; }
        }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        public void BeginInvoke(Action a)
        {
            a();
        }
    }
}
