#pragma warning disable 1591

namespace TalveZa.GalroTec {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInfoRequest", WrapperNamespace="http://cardservice.example/schema/1.0/preukaz/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://cardservice.example/schema/1.0/preukaz/", Order=0)]
        public TalveZa.GalroTec.personReference personReference;
        
        public getInfoRequest() {
        }
        
        public getInfoRequest(TalveZa.GalroTec.personReference personReference) {
            this.personReference = personReference;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInfoResponse", WrapperNamespace="http://cardservice.example/schema/1.0/preukaz/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://cardservice.example/schema/1.0/preukaz/", Order=0)]
        public string status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://cardservice.example/schema/1.0/preukaz/", Order=1)]
        public TalveZa.GalroTec.personInfo personInfo;
        
        public getInfoResponse() {
        }
        
        public getInfoResponse(string status, TalveZa.GalroTec.personInfo personInfo) {
            this.status = status;
            this.personInfo = personInfo;
        }
    }
}

#pragma warning restore 1591
