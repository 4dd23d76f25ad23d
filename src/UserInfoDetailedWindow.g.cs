#pragma warning disable 1591

namespace Solredex.CC.SearchContact {
    
    
    /// <summary>
    /// UserInfoDetailedWindow
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class UserInfoDetailedWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        internal System.Windows.Controls.Button bnt_Minimize;
        
        
        internal System.Windows.Controls.Button bnt_Close;
        
        
        internal System.Windows.Controls.Image AvatorRgb;
        
        
        internal System.Windows.Controls.Border border_Avatar;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/searchc;component/userinfodetailedwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\UserInfoDetailedWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.bnt_Minimize = ((System.Windows.Controls.Button)(target));
            return;
            case 2:
            this.bnt_Close = ((System.Windows.Controls.Button)(target));
            return;
            case 3:
            this.AvatorRgb = ((System.Windows.Controls.Image)(target));
            return;
            case 4:
            this.border_Avatar = ((System.Windows.Controls.Border)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
