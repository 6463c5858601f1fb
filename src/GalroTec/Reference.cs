#pragma warning disable 1591

namespace TalveZa.GalroTec {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cardservice.example/schema/1.0/preukaz/", ConfigurationName="GalroTec.preukaz_PortType")]
    public interface preukaz_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cardservice.example/schema/1.0/preukaz/getInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalveZa.GalroTec.getInfoResponse getInfo(TalveZa.GalroTec.getInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cardservice.example/schema/1.0/preukaz/uploadCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TalveZa.GalroTec.uploadCertificateResponse uploadCertificate(TalveZa.GalroTec.uploadCertificateRequest request);
    }
    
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class preukaz_PortTypeClient : System.ServiceModel.ClientBase<TalveZa.GalroTec.preukaz_PortType>, TalveZa.GalroTec.preukaz_PortType {
        
        public preukaz_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalveZa.GalroTec.getInfoResponse TalveZa.GalroTec.preukaz_PortType.getInfo(TalveZa.GalroTec.getInfoRequest request) {
            return base.Channel.getInfo(request);
        }
        
        public string getInfo(TalveZa.GalroTec.personReference personReference, out TalveZa.GalroTec.personInfo personInfo) {
            TalveZa.GalroTec.getInfoRequest inValue = new TalveZa.GalroTec.getInfoRequest();
            inValue.personReference = personReference;
            TalveZa.GalroTec.getInfoResponse retVal = ((TalveZa.GalroTec.preukaz_PortType)(this)).getInfo(inValue);
            personInfo = retVal.personInfo;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalveZa.GalroTec.uploadCertificateResponse TalveZa.GalroTec.preukaz_PortType.uploadCertificate(TalveZa.GalroTec.uploadCertificateRequest request) {
            return base.Channel.uploadCertificate(request);
        }
        
        public string uploadCertificate(TalveZa.GalroTec.personReference personReference, TalveZa.GalroTec.certificate[] certificate) {
            TalveZa.GalroTec.uploadCertificateRequest inValue = new TalveZa.GalroTec.uploadCertificateRequest();
            inValue.personReference = personReference;
            inValue.certificate = certificate;
            TalveZa.GalroTec.uploadCertificateResponse retVal = ((TalveZa.GalroTec.preukaz_PortType)(this)).uploadCertificate(inValue);
            return retVal.status;
        }
    }
}

#pragma warning restore 1591
