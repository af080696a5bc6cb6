using System;
using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute ("xsd", "2.0.50727.3038")]
[System.Xml.Serialization.XmlTypeAttribute (Namespace="http://platform.intuit.com/api/v1")]
[System.Xml.Serialization.XmlRootAttribute (Namespace="http://platform.intuit.com/api/v1", IsNullable=false)]
[Serializable]
public enum CompanyDesc {
    QBO,
    QBD,
    BILLING,
    OTHER,
}
[System.CodeDom.Compiler.GeneratedCodeAttribute ("xsd", "2.0.50727.3038")]
[System.Xml.Serialization.XmlTypeAttribute (Namespace="http://quickbooks.intuit.com/api/v1")]
[Serializable]
public enum LaunchType {
    EXTERNAL_BROWSER,
    INTERNAL_BROWSER,
    WPF_WINDOW,
    QBCMD,
}
[System.CodeDom.Compiler.GeneratedCodeAttribute ("xsd", "2.0.50727.3038")]
[System.Xml.Serialization.XmlTypeAttribute (Namespace="http://quickbooks.intuit.com/api/v1")]
[Serializable]
public enum OverLayIndicators {
    NONE,
    APP_EXPIRED,
    CC_EXPIRED,
    APP_IN_TRIAL,
    ACTIVATE_NOW,
}
