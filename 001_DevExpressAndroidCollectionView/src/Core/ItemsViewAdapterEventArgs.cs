/*
 * Packages the View and two ints from a viewDidUpdate callback as read-only properties for an
 * EventHandler.
 */
using System;
using Android.Views;

namespace DevExpress.Android.CollectionView.Core
{
    public class ItemsViewAdapterEventArgs : EventArgs
    {
        private View p0;
        private int p1;
        private int p2;

        /// <summary>
        /// Values are stored as given; a null View is not rejected.
        /// </summary>
        public ItemsViewAdapterEventArgs(View p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public View P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }

        public int P2
        {
            get { return p2; }
        }
    }
}
