namespace TalveZa.GalroTec {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class personInfoDoklady : object, System.ComponentModel.INotifyPropertyChanged {
        
        private personInfoDokladyOP opField;
        
        private personInfoDokladyPas pasField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public personInfoDokladyOP op {
            get {
                return this.opField;
            }
            set {
                this.opField = value;
                this.RaisePropertyChanged("op");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public personInfoDokladyPas pas {
            get {
                return this.pasField;
            }
            set {
                this.pasField = value;
                this.RaisePropertyChanged("pas");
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
}
