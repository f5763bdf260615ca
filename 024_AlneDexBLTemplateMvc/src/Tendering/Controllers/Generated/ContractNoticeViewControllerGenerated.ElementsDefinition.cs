/*
 * Builds parts of the ContractNoticeView element tree for a controller bound to
 * ContractNoticeViewModel. Three row-scoped methods each create one control for an entry of the
 * interested list: a read-only date box, a business-card content zone and a read-only checkbox.
 * Their ids are made unique from the row index, and the two inputs link the item's model node back
 * to the control through a node identifier. The other methods build a fixed chain of containers
 * from the top down: a row, a cell, a field set, a table, then a row with three cells. Each link
 * runs only while its field is null, stores itself in that field, then calls the next initializer
 * and adds that field as a child.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Visualization Controller for View 'ContractNoticeView' on Business Line 'Tendering'
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

		#region 'Elements' Definition
		/// <summary>
		/// Cached container elements, null until their initializer runs; the null check in each
		/// initializer makes repeated calls return early and reuse the same instance.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrMipyme;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMipyme;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsMipymeTblDetail;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsMipymeTblDetailTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell3;
		/// <summary>
		/// Initializes the control 'dtmbInterestDate' for View 'ContractNoticeView'
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeInterestDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement interestDateColumnColumn, AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
		{
			// One empty wrapper instance is shared by both HelpText and Title below.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempStringValueWrapper;
			tempStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox returnValue;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmp0;
			// The sentence code ends in "@" and is the same for every row; only Id and Name vary
			// per row.
			tmp0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbInterestDate@");
			tmp0.Controller = this;
			// Id and Name both get the row index appended, e.g. row 3 gives "dtmbInterestDate_3",
			// so repeated rows do not collide.
			tmp0.Id = string.Format("dtmbInterestDate_{0}", rowIdxInterestedList);
			tmp0.Name = string.Format("dtmbInterestDate_{0}", rowIdxInterestedList);
			// ValueNode is a lambda, so the item's InterestInReplyingDate is read each time the
			// delegate is invoked, while Value below copies the node reference once at
			// construction.
			tmp0.ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate;
			// The box is always disabled here, independent of the model node's own IsEnabled flag
			// tested further down.
			tmp0.IsEnabled = false;
			tmp0.ParentElement = interestDateColumnColumn;
			tmp0.HelpText = tempStringValueWrapper;
			tmp0.Title = tempStringValueWrapper;
			tmp0.Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate;
			// The time zone comes from the current notice, not from the row, so every row's date
			// box uses the same zone.
			tmp0.TimeZoneCode = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).TimeZone;
			tmp0.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Date;
			returnValue = tmp0;
			// ValidateWorkingHours is called last, after value, time zone and pattern are set, and
			// its bool result is wrapped in a BooleanValueWrapper on the box.
			returnValue.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(returnValue, "item_InterestInReplyingDate"));
			// The node gets an identifier only when the item has a value, its
			// InterestInReplyingDate node is non-null and that node reports IsEnabled; otherwise
			// NodeId is left untouched.
			if (((item.HasValue && (((object)(((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate)) != null)) 
						&& ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate.IsEnabled)) {
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
				nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate);
				// The node name adds "_txt_" and so differs from the control Id, e.g. row 3 gives
				// "dtmbInterestDate_txt_3" against the control's "dtmbInterestDate_3".
				nodeIdentifier.Name = string.Format("dtmbInterestDate_txt_{0}", rowIdxInterestedList);
				((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).InterestInReplyingDate.NodeId = nodeIdentifier;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Initializes the control 'ctzSupplierBusinessCard' for View 'ContractNoticeView'
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeCompanyColumnSupplierBusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyColumnColumn, AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
		{
			// Builds a per-row content zone that embeds a business card action from
			// CommonLibrary.Businesscards.CompanyBusinessCard in IncludeLocal mode.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone returnValue;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone tmp1;
			tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
			tmp1.Controller = this;
			// The column name is part of the Id, so row 0 gives
			// "tdCompanyColumn_ctzSupplierBusinessCard_0".
			tmp1.Id = string.Format("tdCompanyColumn_ctzSupplierBusinessCard_{0}", rowIdxInterestedList);
			tmp1.ParentElement = companyColumnColumn;
			tmp1.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.IncludeLocal;
			tmp1.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
			tmp1.ActionName = "BusinessCard";
			// Four arguments are passed: code from the row's CompanyCode, type from the notice's
			// SupplierBusinessCardName, and the current user's language and culture, which are
			// read once when this array is built.
			tmp1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "code", 
								Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).CompanyCode,},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "type", 
								Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).SupplierBusinessCardName,},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "currentLanguage", 
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage),},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "currentCulture", 
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode),}});
			returnValue = tmp1;
			// The zone is passed with the key "CompanyBusinessCard.BusinessCard", matching
			// MVCInstance's last segment plus ActionName, after all its properties are set.
			GetServiceActionConfiguration(new string[] {"CompanyBusinessCard.BusinessCard"}, returnValue);
			return returnValue;
		}
		
		/// <summary>
		/// Initializes the control 'chkExcludedByBuyer' for View 'ContractNoticeView'
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeExcludedByBuyerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement excludedByBuyerColumnColumn, AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempStringValueWrapper;
			tempStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox returnValue;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmp2;
			// Follows the same pattern as the date box, with no value copy, time zone or
			// working-hours step; the checkbox only gets its value through ValueNode.
			tmp2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkExcludedByBuyer@");
			tmp2.Controller = this;
			tmp2.Id = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList);
			tmp2.Name = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList);
			tmp2.ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).ExcludedByBuyer;
			// Disabled regardless of the model node's IsEnabled flag.
			tmp2.IsEnabled = false;
			tmp2.ParentElement = excludedByBuyerColumnColumn;
			tmp2.HelpText = tempStringValueWrapper;
			tmp2.Title = tempStringValueWrapper;
			returnValue = tmp2;
			// The checkbox is linked to its node under the same guard as the date box: item
			// present, ExcludedByBuyer non-null and enabled.
			if (((item.HasValue && (((object)(((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).ExcludedByBuyer)) != null)) 
						&& ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).ExcludedByBuyer.IsEnabled)) {
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
				nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).ExcludedByBuyer);
				// Unlike the date box, the node name equals the control Id, e.g.
				// "chkExcludedByBuyer_3" for row 3.
				nodeIdentifier.Name = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList);
				((AlneDex.Mvc.Community.Tendering.Models.Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated)(item.Value)).ExcludedByBuyer.NodeId = nodeIdentifier;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Initializes the Element 'tblForm_trMipyme' for View 'ContractNoticeView'
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormMipymeElement()
		{
			// The row is built only once; later calls do nothing and keep the existing instance
			// and its cells.
			if ((_tblContainerTrRow2TdCell1TblFormTrMipyme == null)) {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp3;
				tmp3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp3.Controller = this;
				tmp3.Id = "tblContainer_trRow2_tdCell1_tblForm_trMipyme";
				// This reads the form table field at call time, so if that table is not set yet,
				// the row's ParentElement stays null.
				tmp3.ParentElement = _tblContainerTrRow2TdCell1TblForm;
				// The row is stored in its field before the cell initializer runs because that
				// initializer sets the cell's ParentElement from this field; reversing the order
				// would leave the cell without a parent.
				_tblContainerTrRow2TdCell1TblFormTrMipyme = tmp3;
				_tblContainerTrRow2TdCell1TblFormTrMipyme.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeContainerRow2Cell1FormMipymeCell1Element();
				// This adds whatever the cell field holds after the call; if the cell was created
				// earlier by a direct call, it keeps the ParentElement it got then.
				_tblContainerTrRow2TdCell1TblFormTrMipyme.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the Element 'tblForm_trMipyme_tdCell1' for View 'ContractNoticeView'
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormMipymeCell1Element()
		{
			// Same lazy pattern as the row: the cell is stored first, then the field set is
			// created with this cell as its parent.
			if ((_tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1 == null)) {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp4;
				tmp4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp4.Controller = this;
				tmp4.Id = "tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1";
				tmp4.ParentElement = _tblContainerTrRow2TdCell1TblFormTrMipyme;
				_tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1 = tmp4;
				_tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMipymeElement();
				_tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1.ChildElements.Add(_fdsMipyme);
			}
		}
		
		/// <summary>
		/// Initializes the Element 'fdsMipyme' for View 'ContractNoticeView'
		/// </summary>
		public virtual void InitializeMipymeElement()
		{
			if ((_fdsMipyme == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempStringValueWrapperVisible;
				// The legend is a fixed literal wrapper, separate from the SentenceCode set below.
				tempStringValueWrapperVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Mipyme");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet tmp5;
				tmp5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsMipyme");
				tmp5.Controller = this;
				tmp5.Id = "fdsMipyme";
				// Visibility is a deferred delegate checked against the current notice on each
				// evaluation. It is true only when the LimitRepliesToSmallCompanies node has a
				// value and that value's nullable is itself non-null, so a present node holding
				// null still hides the field set.
				tmp5.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).LimitRepliesToSmallCompanies.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).LimitRepliesToSmallCompanies.Value.HasValue));
				tmp5.ParentElement = _tblContainerTrRow2TdCell1TblFormTrMipymeTdCell1;
				tmp5.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsMipyme";
				// The field set is stored before its table is initialized so the table's
				// ParentElement points to it.
				_fdsMipyme = tmp5;
				_fdsMipyme.Legend = tempStringValueWrapperVisible;
				_fdsMipyme.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMipymeDetailElement();
				_fdsMipyme.ChildElements.Add(_fdsMipymeTblDetail);
			}
		}
		
		/// <summary>
		/// Initializes the Element 'fdsMipyme_tblDetail' for View 'ContractNoticeView'
		/// </summary>
		public virtual void InitializeMipymeDetailElement()
		{
			// The detail table uses the "Form" CSS class and holds a single row.
			if ((_fdsMipymeTblDetail == null)) {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp6;
				tmp6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				tmp6.Controller = this;
				tmp6.Id = "fdsMipyme_tblDetail";
				tmp6.CssClass = "Form";
				tmp6.ParentElement = _fdsMipyme;
				_fdsMipymeTblDetail = tmp6;
				_fdsMipymeTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMipymeDetailRow1Element();
				_fdsMipymeTblDetail.ChildElements.Add(_fdsMipymeTblDetailTrRow1);
			}
		}
		
		/// <summary>
		/// Initializes the Element 'fdsMipyme_tblDetail_trRow1' for View 'ContractNoticeView'
		/// </summary>
		public virtual void InitializeMipymeDetailRow1Element()
		{
			// The row's three cells are created and added in order 1, 2, 3, and Cells keeps that
			// order.
			if ((_fdsMipymeTblDetailTrRow1 == null)) {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp7;
				tmp7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp7.Controller = this;
				tmp7.Id = "fdsMipyme_tblDetail_trRow1";
				tmp7.ParentElement = _fdsMipymeTblDetail;
				_fdsMipymeTblDetailTrRow1 = tmp7;
				_fdsMipymeTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer is called just before its field is added, so the row must
				// be stored first for the cells to pick it up as their parent.
				this.InitializeMipymeDetailRow1Cell1Element();
				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell1);
				this.InitializeMipymeDetailRow1Cell2Element();
				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell2);
				this.InitializeMipymeDetailRow1Cell3Element();
				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell3);
			}
		}
		#endregion
    }
}
