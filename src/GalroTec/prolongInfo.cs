namespace TalveZa.GalroTec {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.example/schema/1.0/preukaz/")]
    public class prolongInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private prolongInfoStatus statusField;
        
        private prolongInfoAdvInfo advInfoField;
        
        private prolongInfoMember[] memberField;
        
        private prolongInfoStop[] stopField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public prolongInfoStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public prolongInfoAdvInfo advInfo {
            get {
                return this.advInfoField;
            }
            set {
                this.advInfoField = value;
                this.RaisePropertyChanged("advInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("member", Order=2)]
        public prolongInfoMember[] member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
                this.RaisePropertyChanged("member");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stop", Order=3)]
        public prolongInfoStop[] stop {
            get {
                return this.stopField;
            }
            set {
                this.stopField = value;
                this.RaisePropertyChanged("stop");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler eventHandlerT;
                do {
                    eventHandlerT = handler;
                    System.ComponentModel.PropertyChangedEventHandler eventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHandlerT, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, eventHandler, eventHandlerT);
                }
                while ((object.ReferenceEquals(handler, eventHandlerT) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler eventHandlerT;
                do {
                    eventHandlerT = handler;
                    System.ComponentModel.PropertyChangedEventHandler eventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHandlerT, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, eventHandler, eventHandlerT);
                }
                while ((object.ReferenceEquals(handler, eventHandlerT) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class prolongInfoStatus {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class prolongInfoAdvInfo {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class prolongInfoMember {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class prolongInfoStop {
    }
}
