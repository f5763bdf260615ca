// Stand-in for the product's own code: the parameters of the e-mail content search, which the Events models adapter reads and writes and no file of the part declares.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Parameters of an e-mail content search as a tree of value nodes: eight filter fields, a
    /// start and an end index, and the order of the results, each held by a get-only property.
    /// </summary>
    [Serializable]
    public class EmailContentIndexedSearchQueryParametersModel : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each node is created and then registered with AddChildNode, so the property and the
        /// model's child nodes hold the same node object; a new field needs both steps here,
        /// because a get-only property can be set only in a constructor.
        /// </summary>
        public EmailContentIndexedSearchQueryParametersModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            TitleHTMLCode = new StringValueNode();
            AddChildNode(TitleHTMLCode);
            BodyHTMLCode = new StringValueNode();
            AddChildNode(BodyHTMLCode);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            VersionDate = new DateTimeValueNode();
            AddChildNode(VersionDate);
            Language = new StringValueNode();
            AddChildNode(Language);
            TemplateName = new StringValueNode();
            AddChildNode(TemplateName);
            // StartIdx and EndIdx are Int64 nodes holding the start and end indexes of the
            // search's results.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            // The order node wraps the EmailContentIndexedSearchOrderParamDataContract enum and is
            // built with its parameterless constructor.
            OrderParam = new EmailContentIndexedSearchOrderParamValueNode();
            AddChildNode(OrderParam);
        }

        public StringValueNode Name { get; }

        public StringValueNode Description { get; }

        public StringValueNode TitleHTMLCode { get; }

        public StringValueNode BodyHTMLCode { get; }

        public DateTimeValueNode CreateDate { get; }

        public DateTimeValueNode VersionDate { get; }

        public StringValueNode Language { get; }

        public StringValueNode TemplateName { get; }

        public Int64ValueNode StartIdx { get; }

        public Int64ValueNode EndIdx { get; }

        public EmailContentIndexedSearchOrderParamValueNode OrderParam { get; }
    }
}
