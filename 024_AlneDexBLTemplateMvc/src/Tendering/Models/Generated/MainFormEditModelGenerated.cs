/*
 * Defines the data tree behind the main edit form. The constructor creates one empty child value
 * node per field, registers each one with AddChildNode under a node identifier named
 * "MainFormEditModel", and then installs a MainFormEditModelValidator. The init action and the
 * perspective come from nullable constructor arguments and fall back to Update and Default when
 * they are absent. IsDirty merges the base flag with the flag of every child field.
 * FillRequiredModelAttributes marks the note content as required, but only while a note is being
 * edited.
 */
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract: MainFormEditModel derives from this class and adds only a forwarding constructor.
    /// </summary>
    [Serializable]
    public abstract class MainFormEditModelGenerated : MVCInstanceModelBase
	{
		#region properties and fields

		/// <summary>
		/// Null means no action was given. The getter below replaces null with Update the first
		/// time it is read.
		/// </summary>
		private MainFormEditInitActionEnum? _initAction;

		public MainFormEditInitActionEnum InitAction 
		{
			get
			{
				// This lazy default is written back to the field. For new MainFormEditModel(null,
				// null), the first read of InitAction stores Update, and every later read returns
				// Update until the setter assigns another value.
				if( !_initAction.HasValue )
				{
					_initAction = MainFormEditInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		public MainFormEditPerspectiveEnum CurrentPerspective 
		{
			get
			{
				// Unlike InitAction, the Default fallback is not stored. _enumCurrentPerspective
				// stays null until a value is set, so each read recomputes Default.
				if( ! _enumCurrentPerspective.HasValue )
				{
					return MainFormEditPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Each child node has a backing field. IsDirty reads these fields directly rather than the
		/// virtual properties.
		/// </summary>
		private StepMetaDataModelValueNode _currentStep;

		/// <summary>
		/// The child properties are virtual with protected setters. Outside code can read a node
		/// and change its contents, but only this class or a subclass can replace the node itself.
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentStep
		{
			get
			{
				return _currentStep;
			}
			protected set
			{
				_currentStep = value;
			}
		}

		private ReplyAnalysisModelValueNode _currentReply;

		public virtual ReplyAnalysisModelValueNode CurrentReply
		{
			get
			{
				return _currentReply;
			}
			protected set
			{
				_currentReply = value;
			}
		}

		private StringValueNode _supplierBusinessCardName;

		public virtual StringValueNode SupplierBusinessCardName
		{
			get
			{
				return _supplierBusinessCardName;
			}
			protected set
			{
				_supplierBusinessCardName = value;
			}
		}

		private CurrencyRefDataModelValueNode _currentCurrency;

		public virtual CurrencyRefDataModelValueNode CurrentCurrency
		{
			get
			{
				return _currentCurrency;
			}
			protected set
			{
				_currentCurrency = value;
			}
		}

		private TimeUnitLovValueNodeCollection _timeUnits;

		public virtual TimeUnitLovValueNodeCollection TimeUnits
		{
			get
			{
				return _timeUnits;
			}
			protected set
			{
				_timeUnits = value;
			}
		}

		private BusinessItemOutlineContainerModelValueNode _currentReplyDivision;

		public virtual BusinessItemOutlineContainerModelValueNode CurrentReplyDivision
		{
			get
			{
				return _currentReplyDivision;
			}
			protected set
			{
				_currentReplyDivision = value;
			}
		}

		private KeyValuePairModelValueNodeCollectionValueNode _replyDivisions;

		public virtual KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions
		{
			get
			{
				return _replyDivisions;
			}
			protected set
			{
				_replyDivisions = value;
			}
		}

		private DataSheetTypeValueNode _dataSheetType;

		public virtual DataSheetTypeValueNode DataSheetType
		{
			get
			{
				return _dataSheetType;
			}
			protected set
			{
				_dataSheetType = value;
			}
		}

		private StringValueNode _currentDivisionIdentifier;

		public virtual StringValueNode CurrentDivisionIdentifier
		{
			get
			{
				return _currentDivisionIdentifier;
			}
			protected set
			{
				_currentDivisionIdentifier = value;
			}
		}

		private DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;

		public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
		{
			get
			{
				return _divisionInformations;
			}
			protected set
			{
				_divisionInformations = value;
			}
		}

		private BooleanValueNode _useDataSheetSummary;

		public virtual BooleanValueNode UseDataSheetSummary
		{
			get
			{
				return _useDataSheetSummary;
			}
			protected set
			{
				_useDataSheetSummary = value;
			}
		}

		private BooleanValueNode _dataSheetSummaryDisplayed;

		public virtual BooleanValueNode DataSheetSummaryDisplayed
		{
			get
			{
				return _dataSheetSummaryDisplayed;
			}
			protected set
			{
				_dataSheetSummaryDisplayed = value;
			}
		}

		private DataSheetSummaryModeValueNode _summaryMode;

		public virtual DataSheetSummaryModeValueNode SummaryMode
		{
			get
			{
				return _summaryMode;
			}
			protected set
			{
				_summaryMode = value;
			}
		}

		private BooleanValueNode _lotsEnabled;

		public virtual BooleanValueNode LotsEnabled
		{
			get
			{
				return _lotsEnabled;
			}
			protected set
			{
				_lotsEnabled = value;
			}
		}

		/// <summary>
		/// Like TotalsDecimalPlaces below, this holds a 16-bit integer node. Nothing in this class
		/// limits its range.
		/// </summary>
		private Int16ValueNode _intermediumDecimalPlaces;

		public virtual Int16ValueNode IntermediumDecimalPlaces
		{
			get
			{
				return _intermediumDecimalPlaces;
			}
			protected set
			{
				_intermediumDecimalPlaces = value;
			}
		}

		private Int16ValueNode _totalsDecimalPlaces;

		public virtual Int16ValueNode TotalsDecimalPlaces
		{
			get
			{
				return _totalsDecimalPlaces;
			}
			protected set
			{
				_totalsDecimalPlaces = value;
			}
		}

		private StringValueNode _taskApprovalModelKey;

		public virtual StringValueNode TaskApprovalModelKey
		{
			get
			{
				return _taskApprovalModelKey;
			}
			protected set
			{
				_taskApprovalModelKey = value;
			}
		}

		private StringValueNode _partyIdentification;

		public virtual StringValueNode PartyIdentification
		{
			get
			{
				return _partyIdentification;
			}
			protected set
			{
				_partyIdentification = value;
			}
		}

		private DateTimeValueNode _submissionDate;

		public virtual DateTimeValueNode SubmissionDate
		{
			get
			{
				return _submissionDate;
			}
			protected set
			{
				_submissionDate = value;
			}
		}

		private Int32ValueNode _submissionOrder;

		public virtual Int32ValueNode SubmissionOrder
		{
			get
			{
				return _submissionOrder;
			}
			protected set
			{
				_submissionOrder = value;
			}
		}

		private StringValueNode _replyIdentification;

		public virtual StringValueNode ReplyIdentification
		{
			get
			{
				return _replyIdentification;
			}
			protected set
			{
				_replyIdentification = value;
			}
		}

		private Int64ValueNode _envelopeId;

		public virtual Int64ValueNode EnvelopeId
		{
			get
			{
				return _envelopeId;
			}
			protected set
			{
				_envelopeId = value;
			}
		}

		private InboxEnvelopeActionModelValueNode _actionInEdition;

		public virtual InboxEnvelopeActionModelValueNode ActionInEdition
		{
			get
			{
				return _actionInEdition;
			}
			protected set
			{
				_actionInEdition = value;
			}
		}

		private InboxEnvelopeNoteModelValueNode _noteInEdition;

		public virtual InboxEnvelopeNoteModelValueNode NoteInEdition
		{
			get
			{
				return _noteInEdition;
			}
			protected set
			{
				_noteInEdition = value;
			}
		}

		private StringValueNode _parentModelKey;

		public virtual StringValueNode ParentModelKey
		{
			get
			{
				return _parentModelKey;
			}
			protected set
			{
				_parentModelKey = value;
			}
		}

		private StringValueNode _questionnaireModelKey;

		public virtual StringValueNode QuestionnaireModelKey
		{
			get
			{
				return _questionnaireModelKey;
			}
			protected set
			{
				_questionnaireModelKey = value;
			}
		}

		#endregion name properties and fields

		#region construction and destruction

		/// <summary>
		/// Null here means no perspective was chosen, and CurrentPerspective then reports Default.
		/// </summary>
		private MainFormEditPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Both arguments may be null. Each one is kept as given, and the defaults are applied only
		/// when its property is read.
		/// </summary>
		public MainFormEditModelGenerated( MainFormEditInitActionEnum? initAction, MainFormEditPerspectiveEnum? initPerspective ) : base()
		{
			_initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// Identifies this node in the tree by a fixed name and points the identifier back at
			// this instance as its owner.
			this.NodeId = new NodeIdentifier() { Name = "MainFormEditModel", Owner = this };

			// Each child is assigned first and then registered. AddChildNode reads the node back
			// through the virtual getter, so an overriding getter decides which node actually gets
			// registered. Because the setters are virtual, an override would also run before the
			// derived constructor body.
			this.CurrentStep = new StepMetaDataModelValueNode();
			// Registration happens in declaration order, from CurrentStep through
			// QuestionnaireModelKey, one call per child node.
			AddChildNode( CurrentStep );

			this.CurrentReply = new ReplyAnalysisModelValueNode();
			AddChildNode( CurrentReply );

			this.SupplierBusinessCardName = new StringValueNode();
			AddChildNode( SupplierBusinessCardName );

			this.CurrentCurrency = new CurrencyRefDataModelValueNode();
			AddChildNode( CurrentCurrency );

			this.TimeUnits = new TimeUnitLovValueNodeCollection();
			AddChildNode( TimeUnits );

			this.CurrentReplyDivision = new BusinessItemOutlineContainerModelValueNode();
			AddChildNode( CurrentReplyDivision );

			this.ReplyDivisions = new KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode( ReplyDivisions );

			this.DataSheetType = new DataSheetTypeValueNode();
			AddChildNode( DataSheetType );

			this.CurrentDivisionIdentifier = new StringValueNode();
			AddChildNode( CurrentDivisionIdentifier );

			this.DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
			AddChildNode( DivisionInformations );

			this.UseDataSheetSummary = new BooleanValueNode();
			AddChildNode( UseDataSheetSummary );

			this.DataSheetSummaryDisplayed = new BooleanValueNode();
			AddChildNode( DataSheetSummaryDisplayed );

			this.SummaryMode = new DataSheetSummaryModeValueNode();
			AddChildNode( SummaryMode );

			this.LotsEnabled = new BooleanValueNode();
			AddChildNode( LotsEnabled );

			this.IntermediumDecimalPlaces = new Int16ValueNode();
			AddChildNode( IntermediumDecimalPlaces );

			this.TotalsDecimalPlaces = new Int16ValueNode();
			AddChildNode( TotalsDecimalPlaces );

			this.TaskApprovalModelKey = new StringValueNode();
			AddChildNode( TaskApprovalModelKey );

			this.PartyIdentification = new StringValueNode();
			AddChildNode( PartyIdentification );

			this.SubmissionDate = new DateTimeValueNode();
			AddChildNode( SubmissionDate );

			this.SubmissionOrder = new Int32ValueNode();
			AddChildNode( SubmissionOrder );

			this.ReplyIdentification = new StringValueNode();
			AddChildNode( ReplyIdentification );

			this.EnvelopeId = new Int64ValueNode();
			AddChildNode( EnvelopeId );

			this.ActionInEdition = new InboxEnvelopeActionModelValueNode();
			AddChildNode( ActionInEdition );

			this.NoteInEdition = new InboxEnvelopeNoteModelValueNode();
			AddChildNode( NoteInEdition );

			this.ParentModelKey = new StringValueNode();
			AddChildNode( ParentModelKey );

			this.QuestionnaireModelKey = new StringValueNode();
			AddChildNode( QuestionnaireModelKey );

            // Installed last, once every child exists. As shown, MainFormEditModelValidator
            // inherits an OnValidate that accepts every node.
            Validator = new MainFormEditModelValidator();
		}

		#endregion construction and destruction

		#region methods



		#endregion methods

		#region id completion methods

		/// <summary>
		/// Fills all required attributes with dummy values to ensure the identifier paths are generated.<br />
		/// Value nodes that have a required attribute specified will cause validation to fail.<br />
		/// Included are required attributes for: MainFormEditModel.
		/// </summary>
		/// <remarks>Use carefully - this will work according to the specification in the tree structure, and not always yield the correct results</remarks>
		public override void FillRequiredModelAttributes()
		{
			// The required flag is applied only when a note is currently being edited. If there is
			// no note, the method changes nothing.
			if(NoteInEdition.HasValue) 
			{
				// Replaces the content's required attribute with a delegate that returns true on
				// every evaluation, so the note content counts as required from now on.
				NoteInEdition.Value.Content.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>{return true;}) ;
			}
		}
		#endregion


		#region dirty logic


		public override bool IsDirty
		{
			get
			{
				// The || chain short-circuits, in order. If only SubmissionOrder changed,
				// base.IsDirty and the nineteen fields before it are false, SubmissionOrder
				// returns true, and the remaining fields are not read. Every field is assigned in
				// the constructor, and if a subclass sets one to null, reading it here throws.
				return base.IsDirty || _currentStep.IsDirty || _currentReply.IsDirty || _supplierBusinessCardName.IsDirty || _currentCurrency.IsDirty || _timeUnits.IsDirty || _currentReplyDivision.IsDirty || _replyDivisions.IsDirty || _dataSheetType.IsDirty || _currentDivisionIdentifier.IsDirty || _divisionInformations.IsDirty || _useDataSheetSummary.IsDirty || _dataSheetSummaryDisplayed.IsDirty || _summaryMode.IsDirty || _lotsEnabled.IsDirty || _intermediumDecimalPlaces.IsDirty || _totalsDecimalPlaces.IsDirty || _taskApprovalModelKey.IsDirty || _partyIdentification.IsDirty || _submissionDate.IsDirty || _submissionOrder.IsDirty || _replyIdentification.IsDirty || _envelopeId.IsDirty || _actionInEdition.IsDirty || _noteInEdition.IsDirty || _parentModelKey.IsDirty || _questionnaireModelKey.IsDirty;
			}
		}

		#endregion
	}
}
