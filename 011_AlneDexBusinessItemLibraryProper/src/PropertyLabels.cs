using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PropertyLabels : PropertyLabelsGenerated
    {
        public string GetLabel(DocumentsType type)
        {
            string label = string.Empty;
            if (type == DocumentsType.Award && this.Award != null)
            {
                label = this.Award.Text;
            }
            else if (type == DocumentsType.Budget && this.Budget != null)
            {
                label = this.Budget.Text;
            }
            else if (type == DocumentsType.ComparativeAnalysis && this.ComparativeAnalysis != null)
            {
                label = this.ComparativeAnalysis.Text;
            }
            else if (type == DocumentsType.ComparativeEvaluation && this.ComparativeEvaluation != null)
            {
                label = this.ComparativeEvaluation.Text;
            }
            else if (type == DocumentsType.NegotiationReply && this.NegotiationReply != null)
            {
                label = this.NegotiationReply.Text;
            }
            else if (type == DocumentsType.NegotiationRequest && this.NegotiationRequest != null)
            {
                label = this.NegotiationRequest.Text;
            }
            else if (type == DocumentsType.ProcurementContract && this.ProcurementContract != null)
            {
                label = this.ProcurementContract.Text;
            }
            else if (type == DocumentsType.Reply && this.Reply != null)
            {
                label = this.Reply.Text;
            }
            else if (type == DocumentsType.ReplyAnalysis && this.ReplyAnalysis != null)
            {
                label = this.ReplyAnalysis.Text;
            }
            else if (type == DocumentsType.Request && this.Request != null)
            {
                label = this.Request.Text;
            }
            else if (type == DocumentsType.RequestAmendment && this.RequestAmendment != null)
            {
                label = this.RequestAmendment.Text;
            }
            else if (type == DocumentsType.SalesContract && this.SalesContract != null)
            {
                label = this.SalesContract.Text;
            }
            else if (type == DocumentsType.EAuction && this.EAuctionRequest != null)
            {
                label = this.EAuctionRequest.Text;
            }
            else if (type == DocumentsType.EAuctionProcedure && this.EAuctionProcedure != null)
            {
                label = this.EAuctionProcedure.Text;
            }
            else if (type == DocumentsType.ManualProcurementContract && this.ManualProcurementContract != null)
            {
                label = this.ManualProcurementContract.Text;
            }
            else
            {
                label = this.Default.Text;
            }

            return label;
        }
    }
}
