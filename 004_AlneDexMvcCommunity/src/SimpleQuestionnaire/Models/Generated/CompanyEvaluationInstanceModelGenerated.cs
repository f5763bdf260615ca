/*
 * Holds a company evaluation instance as a tree of value nodes: string and date fields, an
 * evaluation document, a state node and a collection of question answers. The constructor creates
 * every child node and registers it with AddChildNode, so IsDirty can poll each one. The
 * QuestionAnswers setter wires add and remove handlers that keep each answer's parent Id in step
 * with this model's Id. Clone copies values node by node, deep-clones the answers and can turn the
 * copy into a new entity with a fresh Id.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Represents the model class of the CompanyEvaluationInstanceModel. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public abstract class CompanyEvaluationInstanceModelGenerated : MVCEntityModelBase
	{
#region Variables

        /// <summary>
        /// Backing fields change only through protected setters, so outside code reads the nodes
        /// and sets their Value rather than replacing the nodes themselves.
        /// </summary>
        private StringValueNode _evaluatorCompany;
        /// <summary>
        /// The EvaluatorCompany for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode EvaluatorCompany
        {
           get
           {
              return _evaluatorCompany;
           }
           protected set
           {
              _evaluatorCompany = value;
           }
        }
        private StringValueNode _evaluatedCompany;
        /// <summary>
        /// The EvaluatedCompany for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode EvaluatedCompany
        {
           get
           {
              return _evaluatedCompany;
           }
           protected set
           {
              _evaluatedCompany = value;
           }
        }
        private StringValueNode _evaluatedCompanyName;
        /// <summary>
        /// The EvaluatedCompanyName for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode EvaluatedCompanyName
        {
           get
           {
              return _evaluatedCompanyName;
           }
           protected set
           {
              _evaluatedCompanyName = value;
           }
        }
        private StringValueNode _evaluatorCompanyName;
        /// <summary>
        /// The EvaluatorCompanyName for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode EvaluatorCompanyName
        {
           get
           {
              return _evaluatorCompanyName;
           }
           protected set
           {
              _evaluatorCompanyName = value;
           }
        }
        private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        /// <summary>
        /// The EvaluationDocument for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual QuestionnaireEvaluationDocumentValueNode EvaluationDocument
        {
           get
           {
              return _evaluationDocument;
           }
           protected set
           {
              _evaluationDocument = value;
           }
        }
        private StringValueNode _documentUniqueIdentifier;
        /// <summary>
        /// The DocumentUniqueIdentifier for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode DocumentUniqueIdentifier
        {
           get
           {
              return _documentUniqueIdentifier;
           }
           protected set
           {
              _documentUniqueIdentifier = value;
           }
        }
        private StringValueNode _documentReference;
        /// <summary>
        /// The DocumentReference for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode DocumentReference
        {
           get
           {
              return _documentReference;
           }
           protected set
           {
              _documentReference = value;
           }
        }
        private StringValueNode _requestReference;
        /// <summary>
        /// The RequestReference for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode RequestReference
        {
           get
           {
              return _requestReference;
           }
           protected set
           {
              _requestReference = value;
           }
        }
        private StringValueNode _questionnaireUniqueIdentifier;
        /// <summary>
        /// The QuestionnaireUniqueIdentifier for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode QuestionnaireUniqueIdentifier
        {
           get
           {
              return _questionnaireUniqueIdentifier;
           }
           protected set
           {
              _questionnaireUniqueIdentifier = value;
           }
        }
        private StringValueNode _notes;
        /// <summary>
        /// The Notes for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode Notes
        {
           get
           {
              return _notes;
           }
           protected set
           {
              _notes = value;
           }
        }
        private DateTimeValueNode _lastChangeDate;
        /// <summary>
        /// The LastChangeDate for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual DateTimeValueNode LastChangeDate
        {
           get
           {
              return _lastChangeDate;
           }
           protected set
           {
              _lastChangeDate = value;
           }
        }
        private DateTimeValueNode _publishDate;
        /// <summary>
        /// The PublishDate for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual DateTimeValueNode PublishDate
        {
           get
           {
              return _publishDate;
           }
           protected set
           {
              _publishDate = value;
           }
        }
        private QuestionAnswerModelValueNodeCollectionValueNode _questionAnswers;
        /// <summary>
        /// The QuestionAnswers for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual QuestionAnswerModelValueNodeCollectionValueNode QuestionAnswers
        {
           get
           {
              return _questionAnswers;
           }
           protected set
           {
              // Assigning the same collection again does nothing, so its handlers stay attached as
              // they are.
              if (_questionAnswers != value)
              {
                  // Handlers come off the old collection first, so answers later added to or
                  // removed from it no longer have their parent Id rewritten by this model.
                  if (_questionAnswers != null)
                  {
                      _questionAnswers.AddedValueItem -= QuestionAnswersOnAddedValueItem;
                      _questionAnswers.RemovedValueItem -= QuestionAnswersOnRemovedValueItem;
                  }
                  _questionAnswers = value;
                  // A null collection is accepted; it simply gets no handlers.
                  if (_questionAnswers != null)
                  {
                      _questionAnswers.AddedValueItem += QuestionAnswersOnAddedValueItem;
                      _questionAnswers.RemovedValueItem += QuestionAnswersOnRemovedValueItem;
                  }
              }
           }
        }

        /// <summary>
        /// An answer taken out of the collection has its parent Id set to null, so it no longer
        /// points at this instance.
        /// </summary>
        private void QuestionAnswersOnRemovedValueItem(QuestionAnswerModelValueNode childNode)
        {
            childNode.Value.CompanyEvaluationInstanceQuestionAnswersId.Value = null;
        }

        /// <summary>
        /// Copies this model's current Id into the added answer. The value is read only at add
        /// time, so if Id changes afterwards the answers already added keep the old value until it
        /// is set again, as Clone does at its end.
        /// </summary>
        private void QuestionAnswersOnAddedValueItem(QuestionAnswerModelValueNode childNode)
        {
            childNode.Value.CompanyEvaluationInstanceQuestionAnswersId.Value = Id.Value;
        }

        private CompanyEvaluationInstanceStateValueNode _state;
        /// <summary>
        /// The State for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual CompanyEvaluationInstanceStateValueNode State
        {
           get
           {
              return _state;
           }
           protected set
           {
              _state = value;
           }
        }
        private StringValueNode _market;
        /// <summary>
        /// The Market for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode Market
        {
           get
           {
              return _market;
           }
           protected set
           {
              _market = value;
           }
        }
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// The UniqueIdentifier for the CompanyEvaluationInstanceModel.
        /// </summary>
        [DataMember]
        public virtual StringValueNode UniqueIdentifier
        {
           get
           {
              return _uniqueIdentifier;
           }
           protected set
           {
              _uniqueIdentifier = value;
           }
        }
        
        /// <summary>
        /// Overrides the default IsDirty property to contain checks on the dirty flag of all contained
        /// child value nodes.
        /// </summary>
        public override bool IsDirty
        {
            // True when the model's own flag or any child node is dirty; the OR chain stops at the
            // first dirty node, and the final false only closes the chain. Each field is cast to a
            // NodeBase type to reach its IsDirty, so every field must be non-null when this runs,
            // which the constructor ensures by creating all of them.
            get { return base.IsDirty || 
((NodeBase<INode>)_evaluatorCompany).IsDirty ||
((NodeBase<INode>)_evaluatedCompany).IsDirty ||
((NodeBase<INode>)_evaluatedCompanyName).IsDirty ||
((NodeBase<INode>)_evaluatorCompanyName).IsDirty ||
((NodeBase<INode>)_evaluationDocument).IsDirty ||
((NodeBase<INode>)_documentUniqueIdentifier).IsDirty ||
((NodeBase<INode>)_documentReference).IsDirty ||
((NodeBase<INode>)_requestReference).IsDirty ||
((NodeBase<INode>)_questionnaireUniqueIdentifier).IsDirty ||
((NodeBase<INode>)_notes).IsDirty ||
((NodeBase<INode>)_lastChangeDate).IsDirty ||
((NodeBase<INode>)_publishDate).IsDirty ||
((NodeBase<NodeBase<QuestionAnswerModelValueNode>>)_questionAnswers).IsDirty ||
((NodeBase<INode>)_state).IsDirty ||
((NodeBase<INode>)_market).IsDirty ||
((NodeBase<INode>)_uniqueIdentifier).IsDirty ||
false; }
        }
#endregion
#region Constructor

        /// <summary>
        /// Instantiates a new instance of the CompanyEvaluationInstanceModelGenerated class.
        /// </summary>
        public CompanyEvaluationInstanceModelGenerated()
        {
            	  // Each child is created through its property and then registered with
            	  // AddChildNode, so every property has a matching node in the model's tree.
            	  EvaluatorCompany = new StringValueNode();
	              AddChildNode(EvaluatorCompany);
            	  EvaluatedCompany = new StringValueNode();
	              AddChildNode(EvaluatedCompany);
            	  EvaluatedCompanyName = new StringValueNode();
	              AddChildNode(EvaluatedCompanyName);
            	  EvaluatorCompanyName = new StringValueNode();
	              AddChildNode(EvaluatorCompanyName);
            	  EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
	              AddChildNode(EvaluationDocument);
            	  DocumentUniqueIdentifier = new StringValueNode();
	              AddChildNode(DocumentUniqueIdentifier);
            	  DocumentReference = new StringValueNode();
	              AddChildNode(DocumentReference);
            	  RequestReference = new StringValueNode();
	              AddChildNode(RequestReference);
            	  QuestionnaireUniqueIdentifier = new StringValueNode();
	              AddChildNode(QuestionnaireUniqueIdentifier);
            	  Notes = new StringValueNode();
	              AddChildNode(Notes);
            	  LastChangeDate = new DateTimeValueNode();
	              AddChildNode(LastChangeDate);
            	  PublishDate = new DateTimeValueNode();
	              AddChildNode(PublishDate);
            		  // Assigning through the property runs the setter, which subscribes the add
            		  // and remove handlers before the collection joins the tree.
            		  QuestionAnswers = new QuestionAnswerModelValueNodeCollectionValueNode();
	              AddChildNode(QuestionAnswers);
            	  State = new CompanyEvaluationInstanceStateValueNode();
	              AddChildNode(State);
            	  Market = new StringValueNode();
	              AddChildNode(Market);
            	  UniqueIdentifier = new StringValueNode();
	              AddChildNode(UniqueIdentifier);
            			// Sets the concrete validator, whose generated OnValidate checks nothing
            			// and accepts every node.
            			Validator = new CompanyEvaluationInstanceModelValidator();
        }
#endregion
#region Misc

        /// <summary>
        /// Provides a clone of the CompanyEvaluationInstanceModel.
        /// </summary>
        public override object Clone()
        { //this is just so that we don't have to use overloaded CompanyEvaluationInstanceModel, not a problem as this is used in very specific scenarios
            // Calls the typed overload with markAsNew false, so the copy keeps the same Id and is
            // not marked new.
            return Clone(false);
        }

        /// <summary>
        /// Provides a clone of the CompanyEvaluationInstanceModel, as a new instance, having it's IsNew true (so that will become new entity on save), and Id generated again at random.
        /// </summary>
        public virtual CompanyEvaluationInstanceModel Clone(bool markAsNew)
        {
            // A fresh instance already has all its child nodes from its constructor, so the copy
            // only sets their Value instead of creating nodes.
            var clone = new CompanyEvaluationInstanceModel();
                        // Plain fields are copied by assigning Value from one node to the other;
                        // the nodes in the clone stay separate objects from those in the source.
                        clone.EvaluatorCompany.Value = EvaluatorCompany.Value;
                        clone.EvaluatedCompany.Value = EvaluatedCompany.Value;
                        clone.EvaluatedCompanyName.Value = EvaluatedCompanyName.Value;
                        clone.EvaluatorCompanyName.Value = EvaluatorCompanyName.Value;
                        clone.EvaluationDocument.Value = EvaluationDocument.Value;
                        clone.DocumentUniqueIdentifier.Value = DocumentUniqueIdentifier.Value;
                        clone.DocumentReference.Value = DocumentReference.Value;
                        clone.RequestReference.Value = RequestReference.Value;
                        clone.QuestionnaireUniqueIdentifier.Value = QuestionnaireUniqueIdentifier.Value;
                        clone.Notes.Value = Notes.Value;
                        clone.LastChangeDate.Value = LastChangeDate.Value;
                        clone.PublishDate.Value = PublishDate.Value;
                        // Answers are copied only when the source collection has a value and at
                        // least one child; otherwise the clone keeps the collection node its own
                        // constructor created.
                        if (                            QuestionAnswers.HasValue &&
                            QuestionAnswers.Value.ChildNodesCount > 0)
                        {
                            // A new container is created, so the clone's answer list is a separate
                            // object from the source's.
                            clone.QuestionAnswers.Value = new NodeBase<QuestionAnswerModelValueNode>();
                            foreach (QuestionAnswerModelValueNode childNode in QuestionAnswers.Value)
							{
                                // Each answer is cloned through its own Clone with the same
                                // markAsNew flag and wrapped in a new value node.
                                clone.QuestionAnswers.Value.AddChildNode(new QuestionAnswerModelValueNode(childNode.Value.Clone(markAsNew)));
							}
                        }
			clone.State.Value = State.Value;
                        clone.Market.Value = Market.Value;
                            // The Id is copied after the answers were added, so the answers'
                            // parent Id is set again below once the clone's Id is final; with
                            // markAsNew the Id is replaced again below.
                            clone.Id.Value = Id.Value;
                        clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            if (markAsNew)
            {
                // Only the Id is regenerated here; every other copied value, UniqueIdentifier
                // included, stays the same as in the source.
                clone.MarkNew();
                // The whole Id node is replaced with the one GenerateRandomId returns, not just
                // its Value.
                clone.Id = GenerateRandomId();
            }
            // Runs for every clone, whether or not it was marked new. For example, with a source
            // Id of 5 and markAsNew false, each cloned answer gets 5; with markAsNew true, each
            // gets the new random Id R. Either way, all answers point at the clone's final Id.
            if (clone.QuestionAnswers.HasValue)
            {
                foreach (QuestionAnswerModelValueNode childNode in clone.QuestionAnswers.Value)
                {
                    // Overwrites any parent Id set earlier by the add handler or by the answer's
                    // own clone, since the clone's Id may have changed after the answers were
                    // added.
                    childNode.Value.CompanyEvaluationInstanceQuestionAnswersId.Value = clone.Id.Value;
                }
            }

            return clone;
        }
#endregion

	}
}
