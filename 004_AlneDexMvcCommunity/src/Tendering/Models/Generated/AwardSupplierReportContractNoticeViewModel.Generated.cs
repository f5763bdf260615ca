/*
 * Generated base for the supplier report contract notice view model, holding seven typed value
 * nodes: a supplier code, an acceptance date, a total price, a lot count, a lot name and two
 * 64-bit report fields. The constructor creates each node, registers it with AddChildNode and
 * attaches the view model validator. IsDirty combines the base flag with every child, and Clone
 * copies every value plus Id into a new concrete view model. The three members must list the same
 * nodes, or a field will be left out of change tracking or copies.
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
	/// Datamodel of AwardSupplierReportContractNoticeViewModel
	/// </summary>
	[Serializable]
	public abstract class AwardSupplierReportContractNoticeViewModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Backing fields for the value nodes; each is set once in the constructor, and the
		/// protected setters let only derived types assign a different node.
		/// </summary>
		private StringValueNode _supplierCode;
		private DateTimeValueNode _acceptanceDate;
		private DecimalValueNode _awardTotalPrice;
		private Int32ValueNode _lotCount;
		private StringValueNode _lotName;
		private Int64ValueNode _preliminaryReport;
		private Int64ValueNode _finalReport;
	
		/// <summary>
		/// Desription: SupplierCode
		/// </summary>	
		public virtual StringValueNode SupplierCode
		{
			get
			{
				return _supplierCode;
			}
			
			protected set
			{
				_supplierCode = value;
			}
		}
		
		/// <summary>
		/// Desription: AcceptanceDate
		/// </summary>	
		public virtual DateTimeValueNode AcceptanceDate
		{
			get
			{
				return _acceptanceDate;
			}
			
			protected set
			{
				_acceptanceDate = value;
			}
		}
		
		/// <summary>
		/// Desription: AwardTotalPrice
		/// </summary>	
		public virtual DecimalValueNode AwardTotalPrice
		{
			get
			{
				return _awardTotalPrice;
			}
			
			protected set
			{
				_awardTotalPrice = value;
			}
		}
		
		/// <summary>
		/// Desription: LotCount
		/// </summary>	
		public virtual Int32ValueNode LotCount
		{
			get
			{
				return _lotCount;
			}
			
			protected set
			{
				_lotCount = value;
			}
		}
		
		/// <summary>
		/// Desription: LotName
		/// </summary>	
		public virtual StringValueNode LotName
		{
			get
			{
				return _lotName;
			}
			
			protected set
			{
				_lotName = value;
			}
		}
		
		/// <summary>
		/// Desription: PreliminaryReport
		/// </summary>	
		public virtual Int64ValueNode PreliminaryReport
		{
			get
			{
				return _preliminaryReport;
			}
			
			protected set
			{
				_preliminaryReport = value;
			}
		}
		
		/// <summary>
		/// Desription: FinalReport
		/// </summary>	
		public virtual Int64ValueNode FinalReport
		{
			get
			{
				return _finalReport;
			}
			
			protected set
			{
				_finalReport = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// True when the base or any of the seven nodes reports a change; each node is read
				// without a null check, so all seven must stay assigned.
				return base.IsDirty || SupplierCode.IsDirty || AcceptanceDate.IsDirty || AwardTotalPrice.IsDirty || LotCount.IsDirty || LotName.IsDirty || PreliminaryReport.IsDirty || FinalReport.IsDirty;
			}
		}

		/// <summary>
		/// Each node is created and registered as a child before the validator is set, so the
		/// entity holds all seven nodes from construction.
		/// </summary>
		public AwardSupplierReportContractNoticeViewModelGenerated() : base()
		{
			SupplierCode = new StringValueNode();			
			AddChildNode(SupplierCode);
			AcceptanceDate = new DateTimeValueNode();			
			AddChildNode(AcceptanceDate);
			AwardTotalPrice = new DecimalValueNode();			
			AddChildNode(AwardTotalPrice);
			LotCount = new Int32ValueNode();			
			AddChildNode(LotCount);
			LotName = new StringValueNode();			
			AddChildNode(LotName);
			PreliminaryReport = new Int64ValueNode();			
			AddChildNode(PreliminaryReport);
			FinalReport = new Int64ValueNode();			
			AddChildNode(FinalReport);
			this.Validator = new AwardSupplierReportContractNoticeViewModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}


		/// <summary>
		/// Copies values, not nodes, so the clone keeps its own child nodes. With markAsNew the
		/// copied Id is then replaced by GenerateRandomId and the clone is flagged new, so it no
		/// longer carries the source's id.
		/// </summary>
		public virtual AwardSupplierReportContractNoticeViewModel Clone(bool markAsNew)
		{
			AwardSupplierReportContractNoticeViewModel clone = new AwardSupplierReportContractNoticeViewModel();
			
			clone.SupplierCode.Value = this.SupplierCode.Value;
			clone.AcceptanceDate.Value = this.AcceptanceDate.Value;
			clone.AwardTotalPrice.Value = this.AwardTotalPrice.Value;
			clone.LotCount.Value = this.LotCount.Value;
			clone.LotName.Value = this.LotName.Value;
			clone.PreliminaryReport.Value = this.PreliminaryReport.Value;
			clone.FinalReport.Value = this.FinalReport.Value;
			clone.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();				
			}

			return clone;
		}
	}
}
