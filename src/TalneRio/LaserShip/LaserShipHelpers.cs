using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TalneRio.LaserShip {

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class stop : object, INotifyPropertyChanged {
    
    private string companyNameField;
    
    private address[] addressField;
    
    private contact[] contactField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string CompanyName {
        get {
            return this.companyNameField;
        }
        set {
            this.companyNameField = value;
            this.RaisePropertyChanged("CompanyName");
        }
    }
    
    [XmlElementAttribute("Address", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public address[] Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
            this.RaisePropertyChanged("Address");
        }
    }
    
    [XmlElementAttribute("Contact", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public contact[] Contact {
        get {
            return this.contactField;
        }
        set {
            this.contactField = value;
            this.RaisePropertyChanged("Contact");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class address : object, INotifyPropertyChanged {
    
    private string streetAddressField;
    
    private string roomSuiteFloorField;
    
    private string cityField;
    
    private string stateField;
    
    private string postalCodeField;
    
    private string countryField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string StreetAddress {
        get {
            return this.streetAddressField;
        }
        set {
            this.streetAddressField = value;
            this.RaisePropertyChanged("StreetAddress");
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string RoomSuiteFloor {
        get {
            return this.roomSuiteFloorField;
        }
        set {
            this.roomSuiteFloorField = value;
            this.RaisePropertyChanged("RoomSuiteFloor");
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
            this.RaisePropertyChanged("City");
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public string State {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
            this.RaisePropertyChanged("State");
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public string PostalCode {
        get {
            return this.postalCodeField;
        }
        set {
            this.postalCodeField = value;
            this.RaisePropertyChanged("PostalCode");
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public string Country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
            this.RaisePropertyChanged("Country");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
