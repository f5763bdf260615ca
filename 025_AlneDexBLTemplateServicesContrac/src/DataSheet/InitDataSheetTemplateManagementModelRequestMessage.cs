namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;


    /// <summary>
    ///An extended request message partial class. Please ensure you understand all the
    /// consequences of any custom extensions build upon this class.
    ///</summary>
    [MessageContract()]
    public partial class InitDataSheetTemplateManagementModelRequestMessage : InitDataSheetTemplateManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected for serialization and subclassing; public code must use one of the
        /// overloads below.
        /// </summary>
        protected InitDataSheetTemplateManagementModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        ///Initializes a new instance of the
        /// <see cref="AlneDex.BLTemplate.Services.Contracts.DataSheet.InitDataSheetTemplateManagementModelRequestMessage"></see>
        /// class.
        ///</summary>
        ///<param name="reqCaller">The requesting user information as an
        /// <see cref="Fenlalio.CommonLibrary.SOA.IRequestCaller"></see> object. (Required)
        ///</param>
        public InitDataSheetTemplateManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        ///Initializes a new instance of the
        /// <see cref="AlneDex.BLTemplate.Services.Contracts.DataSheet.InitDataSheetTemplateManagementModelRequestMessage"></see>
        /// class.
        ///</summary>
        ///<param name="reqInfo">The request information as a
        /// <see cref="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"></see> data contract object.
        /// (Required)
        ///</param>
        public InitDataSheetTemplateManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
