#pragma warning disable 1591

namespace Solredex.CC.SearchContact {
    
    
    /// <summary>
    /// UserInfoControl
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class UserInfoControl : System.Windows.Controls.Border, System.Windows.Markup.IComponentConnector {
        
        
        internal System.Windows.Controls.Button border_Avatar;
        
        
        internal System.Windows.Controls.TextBlock lb_User;
        
        
        internal System.Windows.Controls.Button bnt_UserInfo;
        
        
        internal System.Windows.Controls.Button bnt_AddUser;
        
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
            System.Uri resourceLocater = new System.Uri("/searchc;component/userinfocontrol.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\UserInfoControl.xaml"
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
            this.border_Avatar = ((System.Windows.Controls.Button)(target));
            return;
            case 2:
            this.lb_User = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.bnt_UserInfo = ((System.Windows.Controls.Button)(target));
            
            #line 297 "..\..\..\UserInfoControl.xaml"
            this.bnt_UserInfo.Click += new System.Windows.RoutedEventHandler(this.bnt_UserInfo_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.bnt_AddUser = ((System.Windows.Controls.Button)(target));
            
            #line 300 "..\..\..\UserInfoControl.xaml"
            this.bnt_AddUser.Click += new System.Windows.RoutedEventHandler(this.bnt_AddUser_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
