/*
 * Extends the generated buyer catalog edit model with two optional string-collection child nodes,
 * one per question type, and a lazily created callback parameter object. Callers choose a question
 * type by passing one of the two string constants to InitializeModelKey. It builds the matching
 * collection and attaches it through AddChildNode. Until then, or until assigned directly, both
 * collection properties are null. The remaining classes only forward their constructors to
 * generated bases that wrap the model as a value node, a collection and a collection value node.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogEditModel : BuyerCatalogEditModelGenerated
    {
        
        /// <summary>
        /// Matched by InitializeModelKey with an exact, case-sensitive string switch to create the
        /// preview key collection.
        /// </summary>
        public const string ATTRIBUTES_QUESTION = "AttributesQuestion";
        
        /// <summary>
        /// Note that the reply constant selects the edit key collection in InitializeModelKey, not
        /// the preview one.
        /// </summary>
        public const string ATTRIBUTES_QUESTION_REPLY = "AttributesQuestionReply";
        
        private BuyerCatalogEditCallbackParameters _buyerCatalogEditCallbackParameters;
        
        /// <summary>
        /// Stays null until InitializeModelKey runs with ATTRIBUTES_QUESTION, so readers must check
        /// for null.
        /// </summary>
        private StringValueNodeCollection _attributesQuestionPreviewModelKey;
        
        private StringValueNodeCollection _attributesQuestionEditModelKey;
        
        public BuyerCatalogEditModel(Nullable<BuyerCatalogEditInitActionEnum> initAction, Nullable<BuyerCatalogEditPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
        
        public virtual StringValueNodeCollection AttributesQuestionPreviewModelKey
        {
            get
            {
                return _attributesQuestionPreviewModelKey;
            }
            set
            {
                _attributesQuestionPreviewModelKey = value;
            }
        }
        
        public virtual StringValueNodeCollection AttributesQuestionEditModelKey
        {
            get
            {
                return _attributesQuestionEditModelKey;
            }
            set
            {
                _attributesQuestionEditModelKey = value;
            }
        }
        
        /// <summary>
        /// Never returns null: a null field, whether never set or cleared by assigning null, is
        /// replaced by a new instance on the next read, and that instance is kept.
        /// </summary>
        public BuyerCatalogEditCallbackParameters BuyerCatalogEditCallbackParameters
        {
            get
            {
                if ((this._buyerCatalogEditCallbackParameters == null))
                {
                    this._buyerCatalogEditCallbackParameters = new BuyerCatalogEditCallbackParameters();
                }
                return this._buyerCatalogEditCallbackParameters;
            }
            set
            {
                this._buyerCatalogEditCallbackParameters = value;
            }
        }
        
        /// <summary>
        /// Any other value, including null, matches no case and changes nothing. Each matching call
        /// builds a fresh collection and calls AddChildNode again, so two calls with
        /// ATTRIBUTES_QUESTION leave the property pointing at the second collection.
        /// </summary>
        public void InitializeModelKey(string questionType)
        {
            switch (questionType)
            {
                case ATTRIBUTES_QUESTION:
                    this.AttributesQuestionPreviewModelKey = new StringValueNodeCollection();
                    this.AddChildNode(this.AttributesQuestionPreviewModelKey);
                    break;
                case ATTRIBUTES_QUESTION_REPLY:
                    this.AttributesQuestionEditModelKey = new StringValueNodeCollection();
                    this.AddChildNode(this.AttributesQuestionEditModelKey);
                    break;
            }
        }
    }
    
    [Serializable]
    public class BuyerCatalogEditModelValueNode : BuyerCatalogEditModelValueNodeGenerated
    {
        
        public BuyerCatalogEditModelValueNode() : 
                base()
        {
        }
        
        public BuyerCatalogEditModelValueNode(BuyerCatalogEditModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogEditModelCollection : BuyerCatalogEditModelCollectionGenerated
    {
        
        public BuyerCatalogEditModelCollection() : 
                base()
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogEditModelValueNodeCollectionValueNode : BuyerCatalogEditModelValueNodeCollectionValueNodeGenerated
    {
        
        public BuyerCatalogEditModelValueNodeCollectionValueNode() : 
                base()
        {
        }
    }
}
