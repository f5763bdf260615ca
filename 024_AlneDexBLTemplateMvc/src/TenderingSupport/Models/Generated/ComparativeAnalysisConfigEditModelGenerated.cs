 /*
  * Builds the edit model for a comparative analysis configuration as a node tree. The constructor
  * records the requested init action and perspective, names the node, attaches one child value
  * node that holds the configuration, and installs the concrete validator. When no value was
  * given, InitAction falls back to Update and CurrentPerspective falls back to Default. IsDirty
  * combines the model's own flag with the child's. The validator base accepts every node, and the
  * value-node, collection and value-node-collection bases only bind this model type into the
  * generic tree classes.
  */
 #region Imports

using System;
using System.Collections.Generic;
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
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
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

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
    [Serializable]
	public abstract class ComparativeAnalysisConfigEditModelGenerated : MVCInstanceModelBase
    {
		
		/// <summary>
		/// Stays null until a value is given or InitAction is first read. The getter then writes
		/// the Update default back here, so after one read a null start no longer shows.
		/// </summary>
		private System.Nullable<ComparativeAnalysisConfigEditInitActionEnum> _initAction;
		private System.Collections.Generic.List<System.String> availableScreenCodes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisConfigModelValueNode _currentComparativeAnalysisConfig;
		
		/// <summary>
		/// Gets/Sets the model Init Action.
		/// </summary>
		public ComparativeAnalysisConfigEditInitActionEnum InitAction
		{
			// Lazy default: when the field is null, the first read stores Update and returns it,
			// and later reads return that stored value. A value passed to the constructor or the
			// setter is returned unchanged.
			get
			{
				if( !_initAction.HasValue )
				{
					_initAction = ComparativeAnalysisConfigEditInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike _initAction, a null here is never replaced: every read while it is null returns
		/// Default afresh.
		/// </summary>
		private System.Nullable<ComparativeAnalysisConfigEditPerspectiveEnum> _enumCurrentPerspective = null;
		
		public ComparativeAnalysisConfigEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if( _enumCurrentPerspective == null )
				{
					return ComparativeAnalysisConfigEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
        /// <summary>
        /// Returns the single child node created in the constructor. The setter is protected and
        /// does not call AddChildNode, so a node swapped in by a subclass is not added by this
        /// code.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisConfigModelValueNode CurrentComparativeAnalysisConfig
        {
            get
            {
                return _currentComparativeAnalysisConfig;
            }
			protected set
			{
				_currentComparativeAnalysisConfig = value;
			}
        }
        /// <summary>
        /// True when the base reports a change or the configuration child does. The || stops at the
        /// base, so the child is read only when the base flag is false, and that read needs the
        /// child to be non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _currentComparativeAnalysisConfig.IsDirty;
            }
        }
		/// <summary>
		/// Stores both nullable arguments as given and leaves the defaults to the property getters.
		/// It then names the node, creates and adds the child, and sets the validator, in that
		/// order.
		/// </summary>
		public ComparativeAnalysisConfigEditModelGenerated(System.Nullable<ComparativeAnalysisConfigEditInitActionEnum> initAction, System.Nullable<ComparativeAnalysisConfigEditPerspectiveEnum> initPerspective)
        {
			//On compute time, if initalized with value, use that value, else use the default value of Update:
			_initAction = initAction;
			//On compute time, get enum Perspective
			_enumCurrentPerspective = initPerspective;
			// Names the node with the literal model name and makes this instance its owner.
			this.NodeId = new NodeIdentifier {
				Name = "ComparativeAnalysisConfigEditModel", 
				Owner = this
			};
            CurrentComparativeAnalysisConfig = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisConfigModelValueNode();
            AddChildNode( CurrentComparativeAnalysisConfig );
            // Uses the concrete ComparativeAnalysisConfigEditModelValidator subclass, because the
            // generated validator base is abstract and cannot be created itself.
            this.Validator = new ComparativeAnalysisConfigEditModelValidator();
        }
	}
    [Serializable]
	public abstract class ComparativeAnalysisConfigEditModelValidatorGenerated : NodeValidator<ComparativeAnalysisConfigEditModel>
	{
		/// <summary>
		/// Returns true without inspecting the node, so this level adds no validation rule of its
		/// own.
		/// </summary>
		protected override Boolean OnValidate(ComparativeAnalysisConfigEditModel node)
		{
			var ret = true;
			return ret;
		}
	}
    [Serializable]
	public abstract class ComparativeAnalysisConfigEditModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeAnalysisConfigEditModel>
	{
		/// <summary>
		/// The parameterless form leaves the wrapped model to be supplied later; the other overload
		/// hands the given model to the base.
		/// </summary>
		public ComparativeAnalysisConfigEditModelValueNodeGenerated()
		{
		}
		public ComparativeAnalysisConfigEditModelValueNodeGenerated(ComparativeAnalysisConfigEditModel value) : base(value)
		{
		}
	}
    [Serializable]
	public abstract class ComparativeAnalysisConfigEditModelCollectionGenerated : NodeBase<ComparativeAnalysisConfigEditModel>
	{
    }
    /// <summary>
    /// Binds the value-node type and the model type into the generic collection base and adds no
    /// members.
    /// </summary>
    [Serializable]
	public abstract class ComparativeAnalysisConfigEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeAnalysisConfigEditModelValueNode, ComparativeAnalysisConfigEditModel>
	{
	}
}
