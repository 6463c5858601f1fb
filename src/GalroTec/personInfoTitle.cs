namespace TalveZa.GalroTec {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.example/schema/1.0/preukaz/")]
    public class personInfoTitle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string prefixField;
        
        private string postfixField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
                this.RaisePropertyChanged("prefix");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string postfix {
            get {
                return this.postfixField;
            }
            set {
                this.postfixField = value;
                this.RaisePropertyChanged("postfix");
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
