/*
 * Defines the SOAP message contracts WCF uses for create, read, update and delete responses, a
 * notify message and a SOAP fault. Each contract carries the same three MustUnderstand headers,
 * MessageID, RelatesTo and Action, with its body members placed inside a wrapper element named by
 * WrapperName. readResponse alone has two body parts: a string result and the anuncioType data
 * contract. Fault differs from the rest: its wrapper uses the SOAP 1.1 envelope namespace, its
 * headers name the WS-Addressing namespace, and its faultcode and faultstring are written
 * unqualified.
 */
namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.ServiceModel;
    using System;
    
    
    /// <summary>
    /// IsWrapped=true puts the body members inside a createResponse element in the types namespace.
    /// The headers sit outside that wrapper, in the SOAP header block.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(IsWrapped=true, WrapperName="createResponse", WrapperNamespace="http://base.gov.pt/base2ws/types")]
    public class createResponse {
        
        /// <summary>
        /// Being a Guid, this header has no null state; if nothing sets it, it keeps Guid.Empty.
        /// </summary>
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string resultField;
        
        /// <summary>
        /// MustUnderstand=true requires the receiving SOAP node to process this header or reject
        /// the message with a fault, so dropping header handling on either side breaks the
        /// exchange.
        /// </summary>
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        /// <summary>
        /// Under WS-Addressing, RelatesTo carries the MessageID of the message being answered,
        /// which is how a reply is paired with its request.
        /// </summary>
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        /// <summary>
        /// Unlike the two Guid headers, Action is a reference type and stays null until it is
        /// assigned.
        /// </summary>
        [MessageHeaderAttribute(MustUnderstand=true)]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <summary>
        /// Order=1 fixes this member's position among the body members. With a single member it
        /// only matters once more members are added.
        /// </summary>
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    /// <summary>
    /// This has the same header set as createResponse, but it is the only response with a second,
    /// structured body member.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(IsWrapped=true, WrapperName="readResponse", WrapperNamespace="http://base.gov.pt/base2ws/types")]
    public class readResponse {
        
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string resultField;
        
        /// <summary>
        /// The field name differs from the property name resultAnuncio. Serialization follows the
        /// property and its MessageBodyMember name, not this field.
        /// </summary>
        private anuncioType resultFieldAnuncio;
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <summary>
        /// The wire name id-procedimento replaces the property name result, so XML readers must
        /// look for that element, not one called result.
        /// </summary>
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=1, Name="id-procedimento")]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <summary>
        /// Order only ranks members against each other: 23 after 1 places anuncio second, and the
        /// gap has no effect. anuncioType is a DataContract, so its members are written under their
        /// hyphenated DataMember names. acordo-quadro has no Order, so it is written before the
        /// ordered members. precobaseSpecified has no DataMember and is not written at all.
        /// </summary>
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=23, Name="anuncio")]
        public anuncioType resultAnuncio {
            get {
                return this.resultFieldAnuncio;
            }
            set {
                this.resultFieldAnuncio = value;
            }
        }
    }
    
    /// <summary>
    /// This mirrors createResponse exactly apart from the wrapper element name updateResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(IsWrapped=true, WrapperName="updateResponse", WrapperNamespace="http://base.gov.pt/base2ws/types")]
    public class updateResponse {
        
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string resultField;
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <summary>
        /// A plain string body member in the types namespace, sent as whatever text the service
        /// puts in it.
        /// </summary>
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <summary>
    /// This mirrors createResponse exactly apart from the wrapper element name deleteResponse.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(IsWrapped=true, WrapperName="deleteResponse", WrapperNamespace="http://base.gov.pt/base2ws/types")]
    public class deleteResponse {
        
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string resultField;
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <summary>
    /// This has the same headers and single string body as the responses, but its wrapper element
    /// is named notify, with no Response suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(IsWrapped=true, WrapperName="notify", WrapperNamespace="http://base.gov.pt/base2ws/types")]
    public class notify {
        
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string resultField;
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true)]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [MessageBodyMember(Namespace="http://base.gov.pt/base2ws/types", Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <summary>
    /// No IsWrapped is given, so the default of true applies. The body members therefore sit inside
    /// a Fault element in the SOAP 1.1 envelope namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [MessageContract(WrapperName="Fault", WrapperNamespace="http://schemas.xmlsoap.org/soap/envelope/")]
    public class Fault {
        
        private System.Guid MessageIDField;
        
        private System.Guid RelatesToField;
        
        private string ActionField;
        
        private string faultcodeField;
        
        private string faultstringField;
        
        /// <summary>
        /// Unlike the other contracts, these headers name the WS-Addressing namespace explicitly,
        /// so they serialize as WS-Addressing MessageID, RelatesTo and Action elements.
        /// </summary>
        [MessageHeaderAttribute(MustUnderstand=true, Namespace="http://www.w3.org/2005/08/addressing")]
        public System.Guid MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true, Namespace="http://www.w3.org/2005/08/addressing")]
        public System.Guid RelatesTo {
            get {
                return this.RelatesToField;
            }
            set {
                this.RelatesToField = value;
            }
        }
        
        [MessageHeaderAttribute(MustUnderstand=true, Namespace="http://www.w3.org/2005/08/addressing")]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <summary>
        /// An empty Namespace writes faultcode unqualified, as SOAP 1.1 expects for the children of
        /// its Fault element.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)]
        public string faultcode {
            get {
                return this.faultcodeField;
            }
            set {
                this.faultcodeField = value;
            }
        }
        
        /// <summary>
        /// Order=2 keeps faultstring after faultcode, the sequence the SOAP 1.1 Fault layout uses.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2)]
        public string faultstring {
            get {
                return this.faultstringField;
            }
            set {
                this.faultstringField = value;
            }
        }
    }
}
