 /*
  * Builds the model behind a document redirect as a node tree with three children: a step metadata
  * value node and two string value nodes for a document identifier and a document class name. The
  * constructor stores the requested init action and perspective, names the node, creates and adds
  * each child in turn, and installs the concrete validator. When nothing was given, InitAction
  * falls back to Index and CurrentPerspective to Default. IsDirty is true when the model itself or
  * any of the three children reports a change. The remaining generated bases only bind this model
  * type into the generic validator, value-node and collection classes.
  */
 #region Imports

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Ext;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Proxy.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Ui.FavoritesLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Memcache;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Ui.Tooltip;
using Fenlalio.CommonLibrary.MvcLib.Models.TableModels;
using Fenlalio.CommonLibrary.MvcLib.Models.MasterData;
using Fenlalio.CommonLibrary.MvcLib.Models.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Resources.Labels;
using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Security.Role;
using Fenlalio.CommonLibrary.MvcLib.Ui.Search;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins.Attributes;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.Services.Contracts.Configuration;
using Fenlalio.ReferenceData.Services.Contracts.MasterDatas;
using Fenlalio.ReferenceData.Services.Contracts.Parameters;
using Fenlalio.ReferenceData.Services.Contracts.Regions;
using Fenlalio.ReferenceData.Services.Contracts.UnitsOfMeasure;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.ProcurementProcedureProfiles;
using AlneDex.Services.DataSheetManager.Contracts;
using AlneDex.Services.Marketplace.Contracts.APIServices;
using AlneDex.Services.Marketplace.Contracts.DataSheetManagerEntityWrappers;
using AlneDex.Services.Marketplace.Contracts.MarketplaceModelItems;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
    [Serializable]
	public abstract class DocumentRedirectModelGenerated : MVCInstanceModelBase
    {
		
		/// <summary>
		/// Stays null until set or first read; the InitAction getter then stores Index here, so the
		/// default sticks once it has been read.
		/// </summary>
		private System.Nullable<DocumentRedirectInitActionEnum> _initAction;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		private StringValueNode _documentUId;
		private StringValueNode _documentClassName;
		
		/// <summary>
		/// Gets/Sets the model Init Action.
		/// </summary>
		public DocumentRedirectInitActionEnum InitAction
		{
			// Example: a model built with a null init action returns Index on the first read and
			// keeps it, while one built with a value returns that value on every read.
			get
			{
				if( !_initAction.HasValue )
				{
					_initAction = DocumentRedirectInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// A null here stays null; the getter returns Default on every read without storing it.
		/// </summary>
		private System.Nullable<DocumentRedirectPerspectiveEnum> _enumCurrentPerspective = null;
		
		public DocumentRedirectPerspectiveEnum CurrentPerspective
		{
			get
			{
				if( _enumCurrentPerspective == null )
				{
					return DocumentRedirectPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
        /// <summary>
        /// CurrentStep, DocumentUId and DocumentClassName each return the node created in the
        /// constructor. Their setters are protected and do not call AddChildNode, so a node swapped
        /// in later is not added by this code.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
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
        public virtual StringValueNode DocumentUId
        {
            get
            {
                return _documentUId;
            }
			protected set
			{
				_documentUId = value;
			}
        }
        public virtual StringValueNode DocumentClassName
        {
            get
            {
                return _documentClassName;
            }
			protected set
			{
				_documentClassName = value;
			}
        }
        /// <summary>
        /// Checks the base flag first and then the children in declaration order, stopping at the
        /// first true. Every child that gets read must be non-null; the constructor assigns a new
        /// instance to each one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _currentStep.IsDirty
                    || _documentUId.IsDirty
                    || _documentClassName.IsDirty;
            }
        }
		/// <summary>
		/// Keeps both arguments exactly as given for the getters to default. It sets NodeId before
		/// it creates the three children and the validator.
		/// </summary>
		public DocumentRedirectModelGenerated(System.Nullable<DocumentRedirectInitActionEnum> initAction, System.Nullable<DocumentRedirectPerspectiveEnum> initPerspective)
        {
			//On compute time, if initalized with value, use that value, else use the default value of Index:
			_initAction = initAction;
			//On compute time, get enum Perspective
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier {
				Name = "DocumentRedirectModel", 
				Owner = this
			};
            // Creates each child empty and adds it right after, in the order step, identifier,
            // class name.
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            AddChildNode( CurrentStep );
            DocumentUId = new StringValueNode();
            AddChildNode( DocumentUId );
            DocumentClassName = new StringValueNode();
            AddChildNode( DocumentClassName );
            // Needs the concrete DocumentRedirectModelValidator here, because the generated
            // validator base is abstract.
            this.Validator = new DocumentRedirectModelValidator();
        }
	}
    [Serializable]
	public abstract class DocumentRedirectModelValidatorGenerated : NodeValidator<DocumentRedirectModel>
	{
		/// <summary>
		/// Accepts every node: the result is true without any check of the node's values.
		/// </summary>
		protected override Boolean OnValidate(DocumentRedirectModel node)
		{
			var ret = true;
			return ret;
		}
	}
    [Serializable]
	public abstract class DocumentRedirectModelValueNodeGenerated : MVCModelValueNodeBase<DocumentRedirectModel>
	{
		/// <summary>
		/// The parameterless form creates an empty wrapper; the other overload passes the given
		/// model to the base.
		/// </summary>
		public DocumentRedirectModelValueNodeGenerated()
		{
		}
		public DocumentRedirectModelValueNodeGenerated(DocumentRedirectModel value) : base(value)
		{
		}
	}
    [Serializable]
	public abstract class DocumentRedirectModelCollectionGenerated : NodeBase<DocumentRedirectModel>
	{
    }
    /// <summary>
    /// Only supplies the value-node type and the model type to the generic collection base.
    /// </summary>
    [Serializable]
	public abstract class DocumentRedirectModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentRedirectModelValueNode, DocumentRedirectModel>
	{
	}
}
