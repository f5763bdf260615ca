/*
 * Generated base for the award report document detail model, holding three value nodes registered
 * as children of the entity. The constructor creates and registers each node and attaches the
 * validator. IsDirty and Clone then read those same nodes, so a new field must be added in all
 * three places.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Datamodel of AwardReportDocumentDetailModel
	/// </summary>
	[Serializable]
	public abstract class AwardReportDocumentDetailModelGenerated : MVCEntityModelBase
	{
		private Int64ValueNode _reportDocID;
		private StringValueNode _name;
		private Int64ValueNode _awardReportDetailDocumentIDsId;
	
	
	
		/// <summary>
		/// Desription: ReportDocID
		/// </summary>	
		public virtual Int64ValueNode ReportDocID
		{
			get
			{
				return _reportDocID;
			}
			
			protected set
			{
				_reportDocID = value;
			}
		}
		
		/// <summary>
		/// Desription: Name
		/// </summary>	
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			
			protected set
			{
				_name = value;
			}
		}
		
		/// <summary>
		/// Desription: AwardReportDetailDocumentIDsId
		/// </summary>	
		public virtual Int64ValueNode AwardReportDetailDocumentIDsId
		{
			get
			{
				return _awardReportDetailDocumentIDsId;
			}
			
			protected set
			{
				_awardReportDetailDocumentIDsId = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// Reads the nodes without null checks, relying on the constructor having assigned
				// all three.
				return base.IsDirty || ReportDocID.IsDirty || Name.IsDirty || AwardReportDetailDocumentIDsId.IsDirty;
			}
		}

		public AwardReportDocumentDetailModelGenerated() : base()
		{
			ReportDocID = new Int64ValueNode();			
			AddChildNode(ReportDocID);
			Name = new StringValueNode();			
			AddChildNode(Name);
			AwardReportDetailDocumentIDsId = new Int64ValueNode();			
			AddChildNode(AwardReportDetailDocumentIDsId);
			this.Validator = new AwardReportDocumentDetailModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}


		/// <summary>
		/// Copies each node's value, including Id, into a new concrete model. With markAsNew the
		/// copy is flagged new and given an id from GenerateRandomId, replacing the copied one, so
		/// Persist would send it as a create.
		/// </summary>
		public virtual AwardReportDocumentDetailModel Clone(bool markAsNew)
		{
			AwardReportDocumentDetailModel clone = new AwardReportDocumentDetailModel();
			
			clone.ReportDocID.Value = this.ReportDocID.Value;
			clone.Name.Value = this.Name.Value;
			clone.Id.Value = this.Id.Value;
			clone.AwardReportDetailDocumentIDsId.Value = this.AwardReportDetailDocumentIDsId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();				
			}

			return clone;
		}
	}
}
