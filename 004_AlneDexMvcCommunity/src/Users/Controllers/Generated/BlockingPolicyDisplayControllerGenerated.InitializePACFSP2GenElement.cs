/*
 * Builds, on first use, the part of the blocking-policy display page that shows where a policy
 * applies. It is a field set holding a two-row table: the first row has an icon and an explanatory
 * label, and the second holds a grid bound to the model's current companies. Each Initialize
 * method creates its element only while the backing field is still null. It then sets the
 * controller and parent, calls each child's initializer and adds that child. So one call to the
 * top method builds the whole subtree in a fixed order, and later calls change nothing. Grid rows
 * are not built here. The grid receives a row creator that, for each company node, builds a name
 * span and a detail link whose ids carry the row index.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Mvc.Community.Users.Views;
	using AlneDex.Services.Community.Contracts;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.MetaModels;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.ReferenceData.Services.Client;
	#endregion
	
	#region Controller BlockingPolicyDisplayControllerGenerated
	
	/// <summary>
	/// Controller generated for Community.Users.BlockingPolicyDisplay Controller's Code Behind
	/// </summary>
	public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<BlockingPolicyDisplayModel>
	{
		#region InitializePACFSP2GenElement
		/// <summary>
		/// Entry point for this subtree. It creates the field set and, through the nested
		/// initializers, every table, row, cell, image, label and grid below it.
		/// </summary>
		public virtual void InitializePACFSP2GenElement()
		{
		    // The null guard makes repeat calls harmless, and an element already assigned by a
		    // subclass or an earlier call is kept as is.
		    if (_fdsPACFSP2Gen == null)
		    {
				// One wrapper instance is shared as help text, title and legend, so all three
				// always show the same text.
				StringValueWrapper helpTextAndTitleValueWrapperPACFSP2Gen = new StringValueWrapper("Policy applied to entities");
				// ParentElement takes whatever the enclosing cell field holds at this moment, so
				// that cell has to be initialized before this runs or the field set gets a null
				// parent.
				_fdsPACFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyDisplay.fdsPACFSP2Gen"){Controller = this, Id = "fdsPACFSP2Gen", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3, HelpText = helpTextAndTitleValueWrapperPACFSP2Gen, Title = helpTextAndTitleValueWrapperPACFSP2Gen, Legend = helpTextAndTitleValueWrapperPACFSP2Gen, SentenceCode = "Community.Users.BlockingPolicyDisplay.fdsPACFSP2Gen.ScreenElementHelpText"};
				_fdsPACFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer runs before Add because Add reads the field's current
				// value; swapping the two lines would add null to the collection.
				InitializePACFSP2GenPACTElement();
				_fdsPACFSP2Gen.ChildElements.Add(_fdsPACFSP2GenTblPACT);
		    }
		}
		#endregion
		#region InitializePACFSP2GenPACTElement
		public virtual void InitializePACFSP2GenPACTElement()
		{
			// Same lazy guard as the field set: the table and its rows are built only once.
			if ((_fdsPACFSP2GenTblPACT == null))
		    {
		        // The table's parent is the field set field, which the caller has already assigned
		        // before calling this.
		        _fdsPACFSP2GenTblPACT = new MVCViewTable(){Controller = this, Id = "fdsPACFSP2Gen_tblPACT", CssClass = "Form", ParentElement = _fdsPACFSP2Gen};
				_fdsPACFSP2GenTblPACT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The rows are added in the order the code adds them, so the explanatory row stays
				// above the grid row.
				InitializePACFSP2GenPACTPACR1Element();
				_fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR1);
				InitializePACFSP2GenPACTPACR3Element();
				_fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR3);
		    }
		}
		#endregion
		#region InitializePACFSP2GenPACTPACR1Element
		public virtual void InitializePACFSP2GenPACTPACR1Element()
		{
			if ((_fdsPACFSP2GenTblPACTTrPACR1 == null))
		    {
		        // The row's parent is the table field, which is already set because only the table
		        // initializer calls this.
		        _fdsPACFSP2GenTblPACTTrPACR1 = new MVCViewTableRow(){Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR1", ParentElement = _fdsPACFSP2GenTblPACT};
				// Rows hold their children in Cells rather than ChildElements, so the cell is
				// added to that collection.
				_fdsPACFSP2GenTblPACTTrPACR1.Cells = new MVCViewTableCellCollection();
				InitializePACFSP2GenPACTPACR1PACC1Element();
				_fdsPACFSP2GenTblPACTTrPACR1.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR1TdPACC1);
		    }
		}
		#endregion
		#region InitializePACFSP2GenPACTPACR1PACC1Element
		public virtual void InitializePACFSP2GenPACTPACR1PACC1Element()
		{
			if ((_fdsPACFSP2GenTblPACTTrPACR1TdPACC1 == null))
		    {
		        // The left-aligned cell holds both the icon and the label, and adds them in that
		        // order.
		        _fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = new MVCViewTableCell(){Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR1_tdPACC1", CssClass = "AlignLeft", ParentElement = _fdsPACFSP2GenTblPACTTrPACR1};
				_fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoCompanyElement();
				_fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_imgInfoCompany);
				InitializeTheSelectedCompaniesAreWhereThGenElement();
				_fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_lblTheSelectedCompaniesAreWhereThGen);
		    }
		}
		#endregion
		#region InitializeInfoCompanyElement
		public virtual void InitializeInfoCompanyElement()
		{
			if ((_imgInfoCompany == null))
		    {
		        // Source wraps the string that GenerateContentUrl returns for the image path. That
		        // string is computed once here, not on each render.
		        _imgInfoCompany = new MVCViewImage(){Controller = this, Id = "imgInfoCompany", ParentElement = _fdsPACFSP2GenTblPACTTrPACR1TdPACC1, Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))};
		    }
		}
		#endregion
		#region InitializeTheSelectedCompaniesAreWhereThGenElement
		public virtual void InitializeTheSelectedCompaniesAreWhereThGenElement()
		{
			if ((_lblTheSelectedCompaniesAreWhereThGen == null))
		    {
				// One wrapper supplies help text, title and visible text. The string's leading
				// spaces are passed through unchanged.
				StringValueWrapper helpTextAndTitleAndTextValueWrapperLblTheSelectedCompaniesAreWhereThGen = new StringValueWrapper("  The selected Companies are where this Policy will be applied. If no Companies are selected the Policy will be applied to all Companies, according to previous selections.");
				_lblTheSelectedCompaniesAreWhereThGen = new MVCViewLabel("Community.Users.BlockingPolicyDisplay.lblTheSelectedCompaniesAreWhereThGen"){Controller = this, Id = "lblTheSelectedCompaniesAreWhereThGen", ParentElement = _fdsPACFSP2GenTblPACTTrPACR1TdPACC1, HelpText = helpTextAndTitleAndTextValueWrapperLblTheSelectedCompaniesAreWhereThGen, Title = helpTextAndTitleAndTextValueWrapperLblTheSelectedCompaniesAreWhereThGen, Text = helpTextAndTitleAndTextValueWrapperLblTheSelectedCompaniesAreWhereThGen};
				// Only when the text wrapper is a format wrapper are its values copied into the
				// attribute. Each value becomes an object with an empty key, and a value without
				// HasValue becomes an empty string. For example, values "A" and an empty one give
				// [{key:"",value:"A"},{key:"",value:""}].
				if ((_lblTheSelectedCompaniesAreWhereThGen.Text is StringFormatValueWrapper))
				{
				    List<Object> sentenceValuesLblTheSelectedCompaniesAreWhereThGen = new List<Object>();
				    StringFormatValueWrapper valueWrapperlblTheSelectedCompaniesAreWhereThGen = _lblTheSelectedCompaniesAreWhereThGen.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<String> item in valueWrapperlblTheSelectedCompaniesAreWhereThGen.Values)
				    {
				        sentenceValuesLblTheSelectedCompaniesAreWhereThGen.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty } );
				    }
				    // The list is serialized into the data-sentencevalues HTML attribute, so the
				    // page can read the format arguments without the server.
				    _lblTheSelectedCompaniesAreWhereThGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLblTheSelectedCompaniesAreWhereThGen);
				}
		    }
		}
		#endregion
		#region InitializePACFSP2GenPACTPACR3Element
		public virtual void InitializePACFSP2GenPACTPACR3Element()
		{
			if ((_fdsPACFSP2GenTblPACTTrPACR3 == null))
		    {
		        // This second row carries the companies grid. Unlike the first row's cell, its
		        // cell gets no CSS class.
		        _fdsPACFSP2GenTblPACTTrPACR3 = new MVCViewTableRow(){Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR3", ParentElement = _fdsPACFSP2GenTblPACT};
				_fdsPACFSP2GenTblPACTTrPACR3.Cells = new MVCViewTableCellCollection();
				InitializePACFSP2GenPACTPACR3PACC3Element();
				_fdsPACFSP2GenTblPACTTrPACR3.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR3TdPACC3);
		    }
		}
		#endregion
		#region InitializePACFSP2GenPACTPACR3PACC3Element
		public virtual void InitializePACFSP2GenPACTPACR3PACC3Element()
		{
			if ((_fdsPACFSP2GenTblPACTTrPACR3TdPACC3 == null))
		    {
		        _fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = new MVCViewTableCell(){Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR3_tdPACC3", ParentElement = _fdsPACFSP2GenTblPACTTrPACR3};
				_fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid must be initialized before this Add, for the same reason as the other
				// children: Add reads the field's current value.
				InitializeCompaniesElement();
				_fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements.Add(_grdCompanies);
		    }
		}
		#endregion
		#region InitializeCompaniesElement
		public virtual void InitializeCompaniesElement()
		{
			// The grid, its headers and its row creator are set up together, only on the first
			// call.
			if ((_grdCompanies == null))
		    {
				StringValueWrapper NullableTitle;
				MVCViewGridHeaderColumn tdNameColP2GenHeaderCol;
				MVCViewGridHeaderColumn tdDetailColP2GenHeaderCol;
				{
					// An empty title wrapper is shared for the grid's help text and title.
					NullableTitle = new StringValueWrapper("");
					// The controller is captured in a local so the row lambda can assign it to
					// each row it creates later.
					BlockingPolicyDisplayControllerGenerated currController = this;
					// ValueNode is a lambda, so it reads Model.CurrentCompanies each time it is
					// evaluated. Rows are not selectable.
					_grdCompanies = new MVCViewGrid("Community.Users.BlockingPolicyDisplay.grdCompanies"){Controller = this, Id = "grdCompanies", ValueNode = () => this.Model.CurrentCompanies, ParentElement = _fdsPACFSP2GenTblPACTTrPACR3TdPACC3, HelpText = NullableTitle, Title = NullableTitle, TableCssClass = "FenlalioGrid", IsSelectable = false};
					// Header ids match the HeaderId given to each row's columns, which ties every
					// cell to its header. Neither header offers ordering.
					tdNameColP2GenHeaderCol = new MVCViewGridHeaderColumn("Community.Users.BlockingPolicyDisplay.tdNameColP2Gen@"){Id = "grdCompanies_thNameCol", Text = new StringValueWrapper("Company Name"), DisplayOrderBy = false};
					_grdCompanies.HeaderColumns.Add(tdNameColP2GenHeaderCol);
					// The detail header has empty text because its column only holds a link.
					tdDetailColP2GenHeaderCol = new MVCViewGridHeaderColumn(){Id = "grdCompanies_thDetailCol", Text = new StringValueWrapper(String.Empty), DisplayOrderBy = false};
					_grdCompanies.HeaderColumns.Add(tdDetailColP2GenHeaderCol);
					// Called once per company node with its row index. It builds a row whose
					// columns are always name first, then detail.
					MVCViewGridRowCreator<CompanyModelValueNode> grdCompaniesMVCViewGridRowCreator = new MVCViewGridRowCreator<CompanyModelValueNode>((rowIdxCompanies, item) => {
																		MVCViewGridRow grdCompaniesRow = new MVCViewGridRow(_grdCompanies, rowIdxCompanies){Controller = currController};
																		// The row copies the grid's visibility at the moment
																		// the row is created; later changes to the grid do
																		// not reach rows already built.
																		grdCompaniesRow.IsVisible = _grdCompanies.IsVisible;
																		// The column id is the same in every row, while the
																		// elements inside carry the row index and so stay
																		// unique.
																		MVCViewGridColumn tdNameColP2Gen = new MVCViewGridColumn(grdCompaniesRow){Id = "grdCompaniestd_thNameCol", HeaderId = "grdCompanies_thNameCol"};
																		grdCompaniesRow.Columns.Add(tdNameColP2Gen);
																		MVCViewSpan nameColValueTdNameColP2Gen = InitializeNameColP2GenNameColValueElement(tdNameColP2Gen, item, rowIdxCompanies);
																		tdNameColP2Gen.Elements.Add(nameColValueTdNameColP2Gen);
																		MVCViewGridColumn tdDetailColP2Gen = new MVCViewGridColumn(grdCompaniesRow){Id = "grdCompaniestd_thDetailCol", HeaderId = "grdCompanies_thDetailCol"};
																		grdCompaniesRow.Columns.Add(tdDetailColP2Gen);
																		MVCViewLink cDetailCompaniessnippet1SuffixAt = InitializeCDetailElement(tdDetailColP2Gen, item, rowIdxCompanies);
																		tdDetailColP2Gen.Elements.Add(cDetailCompaniessnippet1SuffixAt);
																		return grdCompaniesRow;
					});
					// Unlike ValueNode, the rows creator receives the collection instance present
					// now. If Model.CurrentCompanies is replaced later, rows still come from the
					// old instance.
					_grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(this.Model.CurrentCompanies, grdCompaniesMVCViewGridRowCreator);
					// A node id is attached only when the collection exists and is enabled. Its
					// name equals the grid's Id.
					if (!object.ReferenceEquals(this.Model.CurrentCompanies, null) && this.Model.CurrentCompanies.IsEnabled)
					{
					    MVCViewElementNodeIdentifier newidentifier1 = new MVCViewElementNodeIdentifier(this.Model.CurrentCompanies);
					    newidentifier1.Name = "grdCompanies";
					    this.Model.CurrentCompanies.NodeId = newidentifier1;
					}
				}
		    }
		}
		#endregion
		#region InitializeNameColP2GenNameColValueElement
		/// <summary>
		/// Builds the read-only name cell for one company row. It returns the span for the caller
		/// to add to the column.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameColValueElement(MVCViewElement nameColColumn,CompanyModelValueNode item,int rowIdxCompanies)
		{
			// For row 2 the Id is "tdNameColP2Gen_spnNameColValue_2". Text is null when the item
			// or its name has no value, while ValueNode reads the name lazily.
			MVCViewSpan navigationOptionsValSpan1 = new MVCViewSpan(){Controller = this, Id = string.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies), ValueNode = () => item.Value.Name, ParentElement = nameColColumn, Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)};
			// Format arguments are exported to data-sentencevalues the same way as for the label
			// above, with empty keys and empty strings for missing values.
			if ((navigationOptionsValSpan1.Text is StringFormatValueWrapper))
			{
			    List<Object> sentenceValuesNavigationOptionsValSpan1 = new List<Object>();
			    StringFormatValueWrapper valueWrappernavigationOptionsValSpan1 = navigationOptionsValSpan1.Text as StringFormatValueWrapper;
			    foreach(IValueWrapper<String> sentenceValue in valueWrappernavigationOptionsValSpan1.Values)
			    {
			        sentenceValuesNavigationOptionsValSpan1.Add(new { key = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty } );
			    }
			    navigationOptionsValSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesNavigationOptionsValSpan1);
			}
			// The node id name equals the span's Id, so the model's name node and the rendered
			// element share one identifier per row.
			if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{
			    MVCViewElementNodeIdentifier newidentifiernavigationOptionsValSpan1 = new MVCViewElementNodeIdentifier(item.Value.Name);
			    newidentifiernavigationOptionsValSpan1.Name = string.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies);
			    item.Value.Name.NodeId = newidentifiernavigationOptionsValSpan1;
			}
			return navigationOptionsValSpan1;
		}
		#endregion
		#region InitializeCDetailElement
		/// <summary>
		/// Builds the per-row "Detail" link. Its target is resolved only when Href is evaluated.
		/// </summary>
		public virtual MVCViewLink InitializeCDetailElement(MVCViewElement detailColColumn,CompanyModelValueNode item,int rowIdxCompanies)
		{
			StringValueWrapper helpTextAndTitleAndTextValueWrapperCompaniesnippet1SuffixAt = new StringValueWrapper("Detail");
			// For row 0 the Id is "lnkCDetail_0". The OpenInNewWindow delegate returns true every
			// time.
			MVCViewLink cDetailCompaniessnippet1SuffixAt = new MVCViewLink("Community.Users.BlockingPolicyDisplay.lnkCDetail@"){Controller = this, Id = string.Format("lnkCDetail_{0}", rowIdxCompanies), ParentElement = detailColColumn, HelpText = helpTextAndTitleAndTextValueWrapperCompaniesnippet1SuffixAt, Title = helpTextAndTitleAndTextValueWrapperCompaniesnippet1SuffixAt, Text = helpTextAndTitleAndTextValueWrapperCompaniesnippet1SuffixAt, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)};
			if ((cDetailCompaniessnippet1SuffixAt.Text is StringFormatValueWrapper))
			{
			    List<Object> sentenceValuesCDetailCompaniessnippet1SuffixAt = new List<Object>();
			    StringFormatValueWrapper valueWrapperCDetailCompaniessnippet1SuffixAt = cDetailCompaniessnippet1SuffixAt.Text as StringFormatValueWrapper;
			    foreach(IValueWrapper<String> sentenceValue in valueWrapperCDetailCompaniessnippet1SuffixAt.Values)
			    {
			        sentenceValuesCDetailCompaniessnippet1SuffixAt.Add(new { key = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty } );
			    }
			    cDetailCompaniessnippet1SuffixAt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCDetailCompaniessnippet1SuffixAt);
			}
			// The Href delegate defers the call, so CompanyDetail gets the row's company code at
			// evaluation time rather than now.
			cDetailCompaniessnippet1SuffixAt.Href = new DelegateValueWrapper<string>(() => CompanyDetail(item.Value.Code));
			return cDetailCompaniessnippet1SuffixAt;
		}
		#endregion
		#region CompanyDetail
		/// <summary>
		/// Receives the company code from each detail link's Href delegate. Being protected
		/// virtual, a derived controller can override what it returns.
		/// </summary>
		protected virtual string CompanyDetail(object parameter0)
		{
			return null;
		}
		#endregion
	}
	#endregion
}
