/*
 * Carries a cancelable navigation's target Url, frame name, UrlContext and automation object, all
 * fixed by the constructor; handlers can set the inherited Cancel flag.
 */
using System;
using System.ComponentModel;

namespace RALRABEX
{
    public class BrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        Uri _Url;
        String _Frame;
        UrlContext navigationContext;
        private object _pDisp;

        public Uri Url { get { return _Url; } }
        public String Frame { get { return _Frame; } }
        public UrlContext NavigationContext { get { return navigationContext; } }

        /// <summary>
        /// This is the only member besides Cancel with a setter, so a handler can replace the
        /// object passed in as automation.
        /// </summary>
        public object AutomationObject
        {
            get { return _pDisp; }
            set { _pDisp = value; }
        }

        public BrowserExtendedNavigatingEventArgs(object automation, Uri url,
            string frame, UrlContext navigationContext)
        {
            _Url = url;
            _Frame = frame;
            this.navigationContext = navigationContext;
            _pDisp = automation;
        }
    }
}
