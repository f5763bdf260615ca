using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public partial class ScreenConfigurationType
		: ScreenConfigurationTypeGenerated
	{

        [System.NonSerialized]
        private string[] _procedureLibraries;

        private static readonly char[] LibraryDelimiter = new char[] { ';' };

        /// <summary>
        /// Vzame documentSpecifictions da vidi kakvi se propertiesi tuka
        /// </summary>
        /// <param name="documentType"></param>
        /// <returns></returns>
        public DocumentDisplaySpecificationType this[DocumentsType documentType] {
            get {
                DocumentDisplaySpecificationType docSpec = null;
                if (documentType == DocumentsType.Award) docSpec = this.Award;
                else if (documentType == DocumentsType.Budget) docSpec = this.Budget;
                else if (documentType == DocumentsType.ComparativeAnalysis) docSpec = this.ComparativeAnalysis;
                else if (documentType == DocumentsType.ComparativeEvaluation) docSpec = this.ComparativeEvaluation;
                else if (documentType == DocumentsType.NegotiationReply) docSpec = this.NegotiationReply;
                else if (documentType == DocumentsType.NegotiationRequest) docSpec = this.NegotiationRequest;
                else if (documentType == DocumentsType.ProcurementContract) docSpec = this.ProcurementContract;
                else if (documentType == DocumentsType.Reply) docSpec = this.Reply;
                else if (documentType == DocumentsType.ReplyAnalysis) docSpec = this.ReplyAnalysis;
                else if (documentType == DocumentsType.Request) docSpec = this.Request;
                else if (documentType == DocumentsType.RequestAmendment) docSpec = this.RequestAmendment;
                else if (documentType == DocumentsType.SalesContract) docSpec = this.SalesContract;
                else if (documentType == DocumentsType.EAuction) docSpec = this.EAuctionRequest;
                else if (documentType == DocumentsType.EAuctionProcedure) docSpec = this.EAuctionProcedure;
                else if (documentType == DocumentsType.ManualProcurementContract) docSpec = this.ManualProcurementContract;
                if (docSpec == null) throw new Exception(string.Format("No DocumentDisplaySpecification for \"{0}\" was found.", Enum.GetName(typeof(DocumentsType), documentType)));
                return docSpec;
            }
        }
	}
}
