/*
 * Holds the filters for a dossier template search as a tree of value nodes. These are text nodes
 * for name, description, country and code, a create date range, a state node, 64-bit StartIdx and
 * EndIdx nodes, and the order parameter. The constructor creates each node and registers it as a
 * child, then attaches the search parameters validator. IsDirty reports a change in the base or in
 * any of the ten nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [System.Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
		
		/// <summary>
		/// Each backing field is set by the constructor through the protected setter. IsDirty reads
		/// the fields directly, so a derived type that sets one to null makes IsDirty throw
		/// NullReferenceException.
		/// </summary>
		private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

		
		private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

		
		private StringValueNode _country;
        public virtual StringValueNode Country
        {
            get { return _country; }
            protected set { _country = value; }
        }

		
		private DateTimeValueNode _createDateFrom;
        public virtual DateTimeValueNode CreateDateFrom
        {
            get { return _createDateFrom; }
            protected set { _createDateFrom = value; }
        }

		
		private DateTimeValueNode _createDateTo;
        public virtual DateTimeValueNode CreateDateTo
        {
            get { return _createDateTo; }
            protected set { _createDateTo = value; }
        }

		
		private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

		
		private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

		
		private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

		
		private AdministrativeDossierTemplateSearchQueryOrderParamValueNode _orderParam;
        public virtual AdministrativeDossierTemplateSearchQueryOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

		/// <summary>
		/// The base check comes first, and the || operator stops at the first dirty node, so later
		/// nodes are not read once one reports a change.
		/// </summary>
		public override bool IsDirty
		{
            get
            {
				return base.IsDirty ||
						_name.IsDirty ||
						_description.IsDirty ||
						_country.IsDirty ||
						_createDateFrom.IsDirty ||
						_createDateTo.IsDirty ||
						_code.IsDirty ||
						_state.IsDirty ||
						_startIdx.IsDirty ||
						_endIdx.IsDirty ||
						_orderParam.IsDirty;
			}
		}
        /// <summary>
        /// Each node is added as a child right after it is created, so the base node holds all ten
        /// children once construction ends; the validator is set last.
        /// </summary>
        public AdministrativeDossierTemplateSearchQueryQueryParametersModelGenerated()
        {
            
			this.Name = new StringValueNode();
			this.AddChildNode(Name);
			
			this.Description = new StringValueNode();
			this.AddChildNode(Description);
			
			this.Country = new StringValueNode();
			this.AddChildNode(Country);
			
			this.CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);
			
			this.CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);
			
			this.Code = new StringValueNode();
			this.AddChildNode(Code);
			
			this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(State);
			
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			this.OrderParam = new AdministrativeDossierTemplateSearchQueryOrderParamValueNode();
			this.AddChildNode(OrderParam);
			

			// The assigned validator defines no rules of its own: its OnValidate returns true
			// without checking any node.
			this.Validator = new AdministrativeDossierTemplateSearchQueryQueryParametersModelValidator();
		}
    }
}
