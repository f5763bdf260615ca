/*
 * Recently-modified row model holding three value nodes: company id, name and registration date.
 * The constructor creates each node, registers it as a child and attaches the concrete validator.
 * IsDirty reports a change when the base or any of the three nodes is dirty.
 */
#region Using
    
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class CompanyRecentlyModifiedQueryResultSetModelGenerated : MVCModelBase
    {
		#region Template Fields

		public virtual Int64ValueNode CompanyId
		{
			get
			{
				return _companyId;
			}
			protected set
			{
				_companyId = value;
			}
		}
		public virtual StringValueNode CompanyName
		{
			get
			{
				return _companyName;
			}
			protected set
			{
				_companyName = value;
			}
		}
		public virtual DateTimeValueNode CompanyRegistrationDate
		{
			get
			{
				return _companyRegistrationDate;
			}
			protected set
			{
				_companyRegistrationDate = value;
			}
		}
		#endregion

		private Int64ValueNode _companyId;
		private StringValueNode _companyName;
		private DateTimeValueNode _companyRegistrationDate;
		/// <summary>
		/// Relies on the constructor having set all three nodes, since they are read without null
		/// checks.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _companyId.IsDirty || _companyName.IsDirty || _companyRegistrationDate.IsDirty;
			}
		}
        /// <summary>
        /// Each node is registered as a child right after it is created, so the child tree holds
        /// the same instances the properties return.
        /// </summary>
        public CompanyRecentlyModifiedQueryResultSetModelGenerated()
        	: base()
        {
		    CompanyId = new Int64ValueNode();
		    this.AddChildNode(CompanyId);
		    CompanyName = new StringValueNode();
		    this.AddChildNode(CompanyName);
		    CompanyRegistrationDate = new DateTimeValueNode();
		    this.AddChildNode(CompanyRegistrationDate);
			Validator = new CompanyRecentlyModifiedQueryResultSetModelValidator();
        }
    }
}
