/*
 * Builds the result-set model as a tree node with ten typed child value nodes: eight for text and
 * two for dates. The constructor creates each node, stores it through its protected setter and
 * registers it with AddChildNode, then attaches the concrete validator. IsDirty reads the backing
 * fields directly, so it depends on the constructor having filled all ten; a field set to null
 * later would make IsDirty throw.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		#region Fields

		/// <summary>
		/// Each backing field holds the node created in the constructor; the protected setters let
		/// subclasses swap a node, and the setter does not call AddChildNode for the replacement.
		/// </summary>
		private VN.StringValueNode _buyerName;
		private VN.StringValueNode _buyerCompanyLogo;
		private VN.StringValueNode _contractLocation;
		private VN.StringValueNode _contractLocationCountryFlag;
		private VN.StringValueNode _requestUniqueIdentifier;
		private VN.StringValueNode _requestName;
		private VN.DateTimeValueNode _requestPublishDate;
		private VN.DateTimeValueNode _replySubmissionDeadlineDate;
		private VN.StringValueNode _requestDescription;
		private VN.StringValueNode _companyCode;






		#endregion

		#region Properties

		/// <summary>
		/// Properties are virtual and return the node object itself rather than its value, so
		/// callers read and change the value through the node.
		/// </summary>
		public virtual VN.StringValueNode BuyerName
		{
			get { return this._buyerName; }
			protected set { this._buyerName = value; }
		}

		public virtual VN.StringValueNode BuyerCompanyLogo
		{
			get { return this._buyerCompanyLogo; }
			protected set { this._buyerCompanyLogo = value; }
		}

		public virtual VN.StringValueNode ContractLocation
		{
			get { return this._contractLocation; }
			protected set { this._contractLocation = value; }
		}

		public virtual VN.StringValueNode ContractLocationCountryFlag
		{
			get { return this._contractLocationCountryFlag; }
			protected set { this._contractLocationCountryFlag = value; }
		}

		public virtual VN.StringValueNode RequestUniqueIdentifier
		{
			get { return this._requestUniqueIdentifier; }
			protected set { this._requestUniqueIdentifier = value; }
		}

		public virtual VN.StringValueNode RequestName
		{
			get { return this._requestName; }
			protected set { this._requestName = value; }
		}

		public virtual VN.DateTimeValueNode RequestPublishDate
		{
			get { return this._requestPublishDate; }
			protected set { this._requestPublishDate = value; }
		}

		public virtual VN.DateTimeValueNode ReplySubmissionDeadlineDate
		{
			get { return this._replySubmissionDeadlineDate; }
			protected set { this._replySubmissionDeadlineDate = value; }
		}

		public virtual VN.StringValueNode RequestDescription
		{
			get { return this._requestDescription; }
			protected set { this._requestDescription = value; }
		}

		public virtual VN.StringValueNode CompanyCode
		{
			get { return this._companyCode; }
			protected set { this._companyCode = value; }
		}






		/// <summary>
		/// Dirty when the base reports a change or any of the ten child nodes does; the || chain
		/// stops at the first dirty node it meets.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty

					 || this._buyerName.IsDirty

					 || this._buyerCompanyLogo.IsDirty

					 || this._contractLocation.IsDirty

					 || this._contractLocationCountryFlag.IsDirty

					 || this._requestUniqueIdentifier.IsDirty

					 || this._requestName.IsDirty

					 || this._requestPublishDate.IsDirty

					 || this._replySubmissionDeadlineDate.IsDirty

					 || this._requestDescription.IsDirty

					 || this._companyCode.IsDirty
				;
			}
		}
		#endregion

		#region ctor

		/// <summary>
		/// Each property is assigned before AddChildNode reads it back, so the instance stored in
		/// the field is the same one registered as a child.
		/// </summary>
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelGenerated()
		{
			this.BuyerName = new VN.StringValueNode();
			this.AddChildNode(this.BuyerName);
			this.BuyerCompanyLogo = new VN.StringValueNode();
			this.AddChildNode(this.BuyerCompanyLogo);
			this.ContractLocation = new VN.StringValueNode();
			this.AddChildNode(this.ContractLocation);
			this.ContractLocationCountryFlag = new VN.StringValueNode();
			this.AddChildNode(this.ContractLocationCountryFlag);
			this.RequestUniqueIdentifier = new VN.StringValueNode();
			this.AddChildNode(this.RequestUniqueIdentifier);
			this.RequestName = new VN.StringValueNode();
			this.AddChildNode(this.RequestName);
			this.RequestPublishDate = new VN.DateTimeValueNode();
			this.AddChildNode(this.RequestPublishDate);
			this.ReplySubmissionDeadlineDate = new VN.DateTimeValueNode();
			this.AddChildNode(this.ReplySubmissionDeadlineDate);
			this.RequestDescription = new VN.StringValueNode();
			this.AddChildNode(this.RequestDescription);
			this.CompanyCode = new VN.StringValueNode();
			this.AddChildNode(this.CompanyCode);


#pragma warning disable 612, 618
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValidator();
#pragma warning restore 612, 618
		}
		#endregion

	}
}
