namespace TalveZa.GalroTec {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    /// <summary>
    ///  Chyba nastala při volání WS. Text chyby předán v parametru message
    ///</summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://registry.example/schema/1.0/preukaz/")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BloxFaultType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string messageField;
		
		private string descriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string message
        {
			get {
				return this.messageField;
			}
			set {
				this.messageField = value;
				this.RaisePropertyChanged("message");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string description
        {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
				this.RaisePropertyChanged("description");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
    
    /// <summary>
    ///  Struktura popisující certifikát
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://registry.example/schema/1.0/preukaz/")]
	public class certificate : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string typeField;
		
		private string contentField;
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
				this.RaisePropertyChanged("type");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string content {
			get {
				return this.contentField;
			}
			set {
				this.contentField = value;
				this.RaisePropertyChanged("content");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
    
    /// <summary>
    ///  Typ definující osobu na straně volajícího
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://registry.example/schema/1.0/preukaz/")]
	public class personReference : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string itemField;
		
		private ItemChoiceType itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("certificateSN", typeof(string), Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("advRegNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
				this.RaisePropertyChanged("Item");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
			get {
				return this.itemElementNameField;
			}
			set {
				this.itemElementNameField = value;
				this.RaisePropertyChanged("ItemElementName");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
    
    /// <summary>
    ///  Jméno elementu, kterým se zapíše personReference.Item
    ///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://registry.example/schema/1.0/preukaz/", IncludeInSchema=false)]
	public enum ItemChoiceType {
		
		/// <remarks/>
		certificateSN,
		
		/// <remarks/>
		advRegNumber,
	}
    
    /// <summary>
    ///  Výměna osobního certifikátu.
    ///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="uploadCertificateRequest", WrapperNamespace="http://registry.example/schema/1.0/preukaz/", IsWrapped=true)]
	public class uploadCertificateRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://registry.example/schema/1.0/preukaz/", Order=0)]
		public TalveZa.GalroTec.personReference personReference;
		
		[System.Xml.Serialization.XmlElementAttribute("certificate")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://registry.example/schema/1.0/preukaz/", Order=1)]
		public TalveZa.GalroTec.certificate[] certificate;
		
		public uploadCertificateRequest() {
		}
		
		public uploadCertificateRequest(TalveZa.GalroTec.personReference personReference, TalveZa.GalroTec.certificate[] certificate) {
			this.personReference = personReference;
			this.certificate = certificate;
		}
	}
    
    /// <summary>
    ///  Výměna osobního certifikátu.
    ///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="uploadCertificateResponse", WrapperNamespace="http://registry.example/schema/1.0/preukaz/", IsWrapped=true)]
	public class uploadCertificateResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://registry.example/schema/1.0/preukaz/", Order=0)]
		public string status;
		
		public uploadCertificateResponse() {
		}
		
		public uploadCertificateResponse(string status) {
			this.status = status;
		}
	}
    
    /// <summary>
    ///  Struktura popisující záznam z ISZR vracená službou Info
    ///</summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://registry.example/schema/1.0/preukaz/")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class personInfo : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string givenNameField;
		
		private string familyNameField;
		
		private personInfoTitle titleField;
		
		private string birthNumberField;
		
		private personInfoDoklady dokladyField;
		
		private personInfoOsp ospField;
		
		private string icoField;
		
		private string dicField;
		
		private string eMailField;
		
		private personInfoAddress addressField;
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string givenName
        {
			get {
				return this.givenNameField;
			}
			set {
				this.givenNameField = value;
				this.RaisePropertyChanged("givenName");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string familyName
        {
			get {
				return this.familyNameField;
			}
			set {
				this.familyNameField = value;
				this.RaisePropertyChanged("familyName");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public personInfoTitle title
        {
			get {
				return this.titleField;
			}
			set {
				this.titleField = value;
				this.RaisePropertyChanged("title");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string birthNumber
        {
			get {
				return this.birthNumberField;
			}
			set {
				this.birthNumberField = value;
				this.RaisePropertyChanged("birthNumber");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public personInfoDoklady doklady
        {
			get {
				return this.dokladyField;
			}
			set {
				this.dokladyField = value;
				this.RaisePropertyChanged("doklady");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public personInfoOsp osp
        {
			get {
				return this.ospField;
			}
			set {
				this.ospField = value;
				this.RaisePropertyChanged("osp");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string ico
        {
			get {
				return this.icoField;
			}
			set {
				this.icoField = value;
				this.RaisePropertyChanged("ico");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string dic
        {
			get {
				return this.dicField;
			}
			set {
				this.dicField = value;
				this.RaisePropertyChanged("dic");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string eMail
        {
			get {
				return this.eMailField;
			}
			set {
				this.eMailField = value;
				this.RaisePropertyChanged("eMail");
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public personInfoAddress address
        {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
				this.RaisePropertyChanged("address");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
