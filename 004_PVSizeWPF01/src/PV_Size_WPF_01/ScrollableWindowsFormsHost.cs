using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Integration;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;							// for ScrollViewer
using System.Windows.Media;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// This is a WindowsFormsHost (elementhost) subclass that handles WPF scrollbars correctly.
    /// It can then be scrolled properly, and clips the childform during scrolling.
    /// </summary>
    public class ScrollableWindowsFormsHost : System.Windows.Forms.Integration.WindowsFormsHost
    {
        /// <summary>
        /// These two calls are to the user32 and gdi32.dll
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GDI32.DLL", EntryPoint = "CreateRectRgn")]
        private static extern IntPtr CreateRectRgn(int x1, int y1, int x2, int y2);

        /// <summary>
        /// SetWindowRgn clips the hosted child window to the given region, in coordinates relative
        /// to that window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SetWindowRgn", SetLastError = true)]
        private static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        // collection of registered scrollviexers
        private List<ScrollViewer> _registeredScrollViewerList;

        #region Private members
        /// <summary>
        /// Starting at -1 makes the first ScrollChanged always apply a region, since computed
        /// corners are never negative: the intersection lies inside controlRect.
        /// </summary>
        int _topLeftX = -1;
        int _topLeftY = -1;
        int _bottomRightX = -1;
        int _bottomRightY = -1;
        /// <summary>
        /// Keeps a repeated Dispose(true) from unhooking again; base.Dispose still runs on every
        /// call.
        /// </summary>
        bool _disposed = false;
        #endregion

        #region Constructors
        public ScrollableWindowsFormsHost()
            : base()
        {
        }
        #endregion


        #region Finallization
        protected override void Dispose(bool bDisposing)
        {
            // When bDisposing is false nothing here runs, including base.Dispose.
            if (bDisposing)
            {
                try
                {
                    if (!_disposed)
                    {
                        // unregister the scrollviewers
                        if (_registeredScrollViewerList != null)
                        {
                            // Each registered viewer holds a delegate to this host, so leaving it
                            // subscribed keeps the host reachable and ScrollHandler firing.
                            this._registeredScrollViewerList.ForEach(s => s.ScrollChanged -= ScrollHandler);
                        }
                    }
                    _disposed = true;
                }
                finally
                {
                    // The base host is disposed even if unhooking throws.
                    base.Dispose(bDisposing);
                }
            }
        }
        #endregion


        #region Public methods
        /// <summary>
        /// This method registers a scrollviewer by ensuring that
        /// it's scroll changed method is monitored.
        /// </summary>
        /// <param name="scrollViewer">ScrollViewer to register</param>
        public void RegisterScrollViewer(ScrollViewer scrollViewer)
        {
            // Null is ignored. Registering the same viewer twice subscribes and lists it twice, so
            // ScrollHandler runs twice per scroll.
            if (scrollViewer != null)
            {
                // check if there is an initializers
                if (_registeredScrollViewerList == null)
                {
                    // initialize registered scrollview lists
                    _registeredScrollViewerList = new List<ScrollViewer>(3);
                }
               scrollViewer.ScrollChanged += new ScrollChangedEventHandler(ScrollHandler);
                
                // add the scrollviewer to the list
                _registeredScrollViewerList.Add(scrollViewer);
            }
        }

        /// <summary>
        /// This method unregisters a scrollviewer that was
        /// registered.
        /// </summary>
        /// <param name="scrollViewer">ScrollViewer to register</param>
        public void UnregisterScrollViewer( ScrollViewer scrollViewer )
        {
            if ( scrollViewer != null )
            {
                // unregister the scrollviewer
                scrollViewer.ScrollChanged -= new ScrollChangedEventHandler(ScrollHandler);

                // Removes one entry, matching the single subscription removed above.
                _registeredScrollViewerList.Remove( scrollViewer );
            }
        }
        #endregion


        #region Private/protected/internal methods
        /// <summary>
        /// Clips the hosted window to the part of this host inside the scrolled viewport, since a
        /// hosted Win32 window draws over surrounding WPF content.
        /// </summary>
        private void ScrollHandler( object sender, ScrollChangedEventArgs ea )
        {
            
            // get the source of the presentation, to get a root visual
            PresentationSource source = PresentationSource.FromVisual( this );
            // There is no presentation source while the host is not connected to a WPF window, so
            // there is nothing to clip against.
            if ( source == null )
            {
                // well this only failed operating in Forms
                return;
            }

            // get the root visual
            Visual root = source.RootVisual;
            if ( root == null )
                return;

            // type-case sender
            ScrollViewer scrollViewer = (ScrollViewer)sender;

            // Is the sending scrollViewer part of the visual tree starting at root
            if ( !scrollViewer.IsDescendantOf( root ) )
                return;

            // we can return the window-value from a scroll viewer
            GeneralTransform generalTransform = scrollViewer.TransformToAncestor(root);
            // Viewport bounds in root coordinates; ViewportWidth and ViewportHeight exclude the
            // scrollbars.
            Rect viewportRect = generalTransform.TransformBounds(new Rect(0, 0, scrollViewer.ViewportWidth, scrollViewer.ViewportHeight));

            // get the window value of a windowsformshost
             generalTransform = this.TransformToAncestor(root);
            Rect controlRect = generalTransform.TransformBounds(new Rect(Padding.Left, Padding.Top, this.RenderSize.Width, this.RenderSize.Height));

            // intersect the blocks
            Rect intersect = Rect.Intersect( viewportRect, controlRect );

            // These stay zero when the host lies entirely outside the viewport.
            int x1 = 0;
            int y1 = 0;
            int x2 = 0;
            int y2 = 0;

            if ( intersect != Rect.Empty )
            {
                // make intersect relative to control
                x1 = (int)( intersect.TopLeft.X - controlRect.TopLeft.X );
                y1 = (int)( intersect.TopLeft.Y - controlRect.TopLeft.Y );
                x2 = (int)( intersect.BottomRight.X - controlRect.TopLeft.X );
                y2 = (int)( intersect.BottomRight.Y - controlRect.TopLeft.Y );
            }

             // Win32 is called only when the clip changes, because ScrollChanged also fires on
             // layout changes; the int casts truncate, so sub-pixel moves do not trigger it.
             if ( _topLeftX != x1 || _topLeftY != y1 || _bottomRightX != x2 || _bottomRightY != y2 )
            {
                _topLeftX = x1;
                _topLeftY = y1;
                _bottomRightX = x2;
                _bottomRightY = y2;

                // Create a region corresponding to the viewport in which the childform
                // is being hsown.
                IntPtr hRgn = CreateRectRgn( _topLeftX, _topLeftY, _bottomRightX, _bottomRightY);

                // Clip the region.
                SetWindowRgn( Handle, hRgn, true );
            }
        }
        #endregion
    }
}
