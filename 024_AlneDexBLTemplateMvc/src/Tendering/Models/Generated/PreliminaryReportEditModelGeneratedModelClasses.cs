/*
 * Holds the generated state of the preliminary report edit model as a tree of value nodes under an
 * MVCInstanceModelBase, plus abstract bases for its validator, value-node wrapper and collections.
 * The constructor records the initial action and perspective and names the node. It then creates
 * each child value node, registers it with AddChildNode, and finally installs a
 * PreliminaryReportEditModelValidator. IsDirty reports a change if the base or any of those
 * children is dirty. The init action and perspective live in plain nullable fields with fallback
 * defaults, outside the child tree and outside the dirty check.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Documents.Metamodel;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.Translator.Services.Client;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.ValidationResult;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.Common.UI;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Documents.Metamodel;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Abstract, so only PreliminaryReportEditModel is instantiated. The children are reached
	/// through virtual properties with protected setters, so only this class and its subclasses can
	/// swap a node.
	/// </summary>
	[global::System.Serializable()]
	public abstract class PreliminaryReportEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no initial action was given; InitAction fills it in on first read.
		/// </summary>
		private global::System.Nullable<PreliminaryReportEditInitActionEnum> _initAction;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _uploadedDocument;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _resetDocument;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signDocumentIds;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _saveToCompanyDocs;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
		private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _currentDocument;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _awardId;
		private global::AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode _preliminaryReportTemplate;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentURI;
		public PreliminaryReportEditInitActionEnum InitAction
		{
			get
			{
				// Unlike CurrentPerspective, this getter writes the fallback into the field: a
				// model built with a null initAction reads Index and keeps Index from then on.
				if (!_initAction.HasValue)
				{
					_initAction = PreliminaryReportEditInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}
			
			// The setter stores the value directly; once set, the Index fallback no longer
			// applies.
			set
			{
				_initAction = value;
				
			}
		}
		public PreliminaryReportEditPerspectiveEnum CurrentPerspective	{
			get	{
				// The fallback Default is returned but not stored, so _enumCurrentPerspective
				// stays null until a value is set, and for a model built with a null
				// initPerspective each read yields Default.
				if (!_enumCurrentPerspective.HasValue)		    {
					return PreliminaryReportEditPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}
			
			set	{
				_enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// Each child property only returns or replaces its backing field. Replacing a node here
		/// does not call AddChildNode, so the new node is not registered the way the constructor
		/// registers the original.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UploadedDocument
		{
			get
			{
				return this._uploadedDocument;
			}
			
			protected set
			{
				this._uploadedDocument = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ResetDocument
		{
			get
			{
				return this._resetDocument;
			}
			
			protected set
			{
				this._resetDocument = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType
		{
			get
			{
				return this._signatureType;
			}
			
			protected set
			{
				this._signatureType = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignDocumentIds
		{
			get
			{
				return this._signDocumentIds;
			}
			
			protected set
			{
				this._signDocumentIds = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SaveToCompanyDocs
		{
			get
			{
				return this._saveToCompanyDocs;
			}
			
			protected set
			{
				this._saveToCompanyDocs = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			
			protected set
			{
				this._customOwnerCodes = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			
			protected set
			{
				this._customOwnerTypes = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode CurrentDocument
		{
			get
			{
				return this._currentDocument;
			}
			
			protected set
			{
				this._currentDocument = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AwardId
		{
			get
			{
				return this._awardId;
			}
			
			protected set
			{
				this._awardId = value;
			}
		}
		public virtual global::AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode PreliminaryReportTemplate
		{
			get
			{
				return this._preliminaryReportTemplate;
			}
			
			protected set
			{
				this._preliminaryReportTemplate = value;
			}
		}
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentURI
		{
			get
			{
				return this._documentURI;
			}
			
			protected set
			{
				this._documentURI = value;
			}
		}
		/// <summary>
		/// The OR short-circuits, so the first dirty source ends the check. With only AwardId
		/// changed, the base and the eight nodes before it all return false, AwardId returns true,
		/// and the last two are skipped. A new child field needs its own IsPropertyDirty term here.
		/// InitAction and CurrentPerspective do not count.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (base.IsDirty ||
				IsPropertyDirty(this._uploadedDocument) ||
				IsPropertyDirty(this._resetDocument) ||
				IsPropertyDirty(this._signatureType) ||
				IsPropertyDirty(this._signDocumentIds) ||
				IsPropertyDirty(this._saveToCompanyDocs) ||
				IsPropertyDirty(this._customOwnerCodes) ||
				IsPropertyDirty(this._customOwnerTypes) ||
				IsPropertyDirty(this._currentDocument) ||
				IsPropertyDirty(this._awardId) ||
				IsPropertyDirty(this._preliminaryReportTemplate) ||
				IsPropertyDirty(this._documentURI));
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public PreliminaryReportEditModelGenerated(global::System.Nullable<PreliminaryReportEditInitActionEnum> initAction, global::System.Nullable<PreliminaryReportEditPerspectiveEnum> initPerspective)
		{
			// Both nullable arguments are stored as given; null defers to the getters' fallbacks
			// of Index and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node name is set before any child is added, with Owner pointing back at this
			// instance.
			base.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "PreliminaryReportEditModel", Owner = this };
			
			// Each child is assigned to its field first, so AddChildNode receives the same
			// instance that IsDirty later inspects through the field. The order matches the field
			// order and the IsDirty list.
			this.UploadedDocument = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.UploadedDocument);
			this.ResetDocument = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ResetDocument);
			this.SignatureType = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureType);
			this.SignDocumentIds = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SignDocumentIds);
			this.SaveToCompanyDocs = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.SaveToCompanyDocs);
			this.CustomOwnerCodes = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerCodes);
			this.CustomOwnerTypes = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerTypes);
			this.CurrentDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
			this.AddChildNode(this.CurrentDocument);
			this.AwardId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.AwardId);
			this.PreliminaryReportTemplate = new global::AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode();
			this.AddChildNode(this.PreliminaryReportTemplate);
			this.DocumentURI = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentURI);
			
			// The validator is set last, after every child exists. It is the concrete
			// PreliminaryReportEditModelValidator from PreliminaryReportEditModel.cs, whose
			// OnValidate comes from PreliminaryReportEditModelValidatorGenerated below.
			base.Validator = new PreliminaryReportEditModelValidator();
		}
		
		/// <summary>
		/// Field initializers run before the constructor body, so this null default is always
		/// overwritten there by initPerspective.
		/// </summary>
		private global::System.Nullable<PreliminaryReportEditPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<PreliminaryReportEditPerspectiveEnum>);
		
	}
	
	[global::System.Serializable()]
	public abstract class PreliminaryReportEditModelValidatorGenerated :
	NodeValidator<PreliminaryReportEditModel>
	{
		/// <summary>
		/// Returns true for any node without reading it, so this level adds no validation rules.
		/// </summary>
		protected override bool OnValidate(PreliminaryReportEditModel node)
		{
			bool result = true;
			return result;
		}
	}
	
	/// <summary>
	/// Wraps one PreliminaryReportEditModel as a value node; the two constructors only forward to
	/// MVCModelValueNodeBase, with or without a model.
	/// </summary>
	[global::System.Serializable()]
	public abstract class PreliminaryReportEditModelValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PreliminaryReportEditModel>
	{
		public PreliminaryReportEditModelValueNodeGenerated()
		: base()
		{
		}
		
		public PreliminaryReportEditModelValueNodeGenerated(PreliminaryReportEditModel value)
		: base(value)
		{
		}
	}
	
	/// <summary>
	/// A plain node base typed on the model; the concrete PreliminaryReportEditModelCollection adds
	/// only a parameterless constructor.
	/// </summary>
	[global::System.Serializable()]
	public abstract class PreliminaryReportEditModelCollectionGenerated :
	NodeBase<PreliminaryReportEditModel>
	{
	}
	
	/// <summary>
	/// A collection value node typed on both the wrapper and the model it wraps.
	/// </summary>
	[global::System.Serializable()]
	public abstract class PreliminaryReportEditModelValueNodeCollectionValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<PreliminaryReportEditModelValueNode, PreliminaryReportEditModel>
	{
	}
}
