// Stand-in for the product's own code: the response message InitEmailTemplateEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Init answer of the email template editor: the template to save, the variable names and
    /// variables it can use, the send type, and two style sheets passed as strings.
    /// </summary>
    [MessageContract]
    public class InitEmailTemplateEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract EmailTemplatetoSave { get; set; }

        /// <summary>
        /// ListVarNames holds names only, while EmailTemplateVariablesList holds the variable
        /// contracts themselves.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ListVarNames { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TemplateGeneralVariablesDataContract> EmailTemplateVariablesList { get; set; }

        [MessageBodyMember]
        public int? SendEmailType { get; set; }

        /// <summary>
        /// Both style members are plain strings and are sent as they are.
        /// </summary>
        [MessageBodyMember]
        public string EmailHelperCustomCss { get; set; }

        [MessageBodyMember]
        public string CustomSkinCss { get; set; }
    }
}
