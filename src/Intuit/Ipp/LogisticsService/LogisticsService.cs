namespace Intuit.Ipp.LogisticsService {
    
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quickbooks.intuit.com/api/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quickbooks.intuit.com/api/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class TokenResponse : PlatformResponse {
        
        private string tokenField;
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
    }
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quickbooks.intuit.com/api/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quickbooks.intuit.com/api/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class RegisterOAuthResponse : PlatformResponse {
        
        private string accessTokenField;
        
        private string accessTokenSecretField;
        
        private string opaqueTokenField;
        
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
                this.RaisePropertyChanged("AccessToken");
            }
        }
        
        public string AccessTokenSecret {
            get {
                return this.accessTokenSecretField;
            }
            set {
                this.accessTokenSecretField = value;
                this.RaisePropertyChanged("AccessTokenSecret");
            }
        }
        
        public string OpaqueToken {
            get {
                return this.opaqueTokenField;
            }
            set {
                this.opaqueTokenField = value;
                this.RaisePropertyChanged("OpaqueToken");
            }
        }
    }
}
