/*
 * Builds on demand the part of the user display view tree that lists a user's memberships. The
 * tree is a table row holding one cell, which holds a div with an icon, a caption span and a grid
 * bound to Model.MembershipsToDisplay. Each Initialize method creates its element only while its
 * backing field is still null, sets Controller, Id and ParentElement, then calls its children's
 * initializers and adds their fields to its own collection, so one top-level call builds the whole
 * subtree top-down. ParentElement reads the parent's field at construction, so running a child
 * initializer before its parent's leaves that reference null.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Provider;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DependencyInjection;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated: CommunityControllerBase<UserDisplayModel>
	{
	/// <summary>
	/// Entry point for the row subtree; calling it again after the first build does nothing,
	/// because every element is cached in a controller field.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableRow0Element()
	{
		if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0 == null)
		{
		// The row is constructed with null, where the span and grid pass a dotted key string, and
		// it hangs under the memberships table field, which must already be set for ParentElement
		// to be non-null.
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
		{
		 Controller = this, 
		 Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships_fdsMembershipsFieldSet_tblMembershipsTable_trRow0",
		 ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable,
		};
		// The Cells collection has to exist before the Add below, since the new row starts without
		// one assigned here.
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		
		// Runs after the row field is assigned, so the cell created inside picks up this row as
		// its ParentElement.
		InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableRow0Cell1Element();
		
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1);
		}
	}
	/// <summary>
	/// Builds the row's single cell; it reads the row field for its parent, so it expects the row
	/// initializer to have run first.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableRow0Cell1Element()
	{
		if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1 == null)
		{
		// ColumnSpan 3 lets this one cell cover three columns of the table, so the memberships
		// block spans the full width of those columns.
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
		{
		 Controller = this, 
		 Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships_fdsMembershipsFieldSet_tblMembershipsTable_trRow0_tdCell1",
		 ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0,
		 ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
		};
		// The child collection is created before the div is added below; the div initializer does
		// not touch this collection itself.
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		
		// Creates the div (and its whole content) only if it does not exist yet; either way the
		// cached field is added next.
		InitializeMembershipsElement();
		
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1.ChildElements.Add(_divMemberships);
		
		
		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
		}
	}
	/// <summary>
	/// Builds the container div, whose children are added in a fixed order that also sets their
	/// render order: icon, caption, grid.
	/// </summary>
	public virtual void InitializeMembershipsElement()
	{
		if(_divMemberships == null)
		{
		_divMemberships = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
		{
		 Controller = this, 
		 Id = "divMemberships",
		 ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1,
		};
		// Must be assigned before the three Adds below, which fill it after each child's
		// initializer has run.
		_divMemberships.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		
		// Each child initializer reads _divMemberships as its parent, which is why this div field
		// is assigned before any of them are called.
		InitializeMembershipsMessageImageElement();
		
		_divMemberships.ChildElements.Add(_divMembershipsImgMessageImage);
		
		InitializeBelowIsTheListOfMembershipsOfTGenElement();
		
		_divMemberships.ChildElements.Add(_spnBelowIsTheListOfMembershipsOfTGen);
		
		InitializeUserMembershipStatusElement();
		
		_divMemberships.ChildElements.Add(_grdUserMembershipStatus);
		
		
		}
	}
	/// <summary>
	/// Builds the small icon shown in front of the caption text.
	/// </summary>
	public virtual void InitializeMembershipsMessageImageElement()
	{
		if(_divMembershipsImgMessageImage == null)
		{
		// GenerateContentUrl turns the relative image path into a content URL at build time; the
		// result is wrapped once and not recomputed later.
		_divMembershipsImgMessageImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) 
		{
		 Controller = this, 
		 Id = "divMemberships_imgMessageImage",
		 ParentElement = _divMemberships,
		 Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png")),
		};
		// AddAttributes is keyed by a StringValueWrapper, so the attribute name is wrapped just
		// like its value; the inline padding keeps the icon 5px away from the caption.
		_divMembershipsImgMessageImage.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-right:5px");
		
		
		}
	}
	/// <summary>
	/// Builds the caption span that introduces the grid.
	/// </summary>
	public virtual void InitializeBelowIsTheListOfMembershipsOfTGenElement()
	{
		
		if(_spnBelowIsTheListOfMembershipsOfTGen == null)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help and
			// visible text all show the same sentence.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _LocalBelowIsTheListOfMembershipsOfTF2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Below is the list of memberships of the user");
		
		_spnBelowIsTheListOfMembershipsOfTGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserDisplay.spnBelowIsTheListOfMembershipsOfTGen") 
		{
		 Controller = this, 
		 Id = "spnBelowIsTheListOfMembershipsOfTGen",
		 ParentElement = _divMemberships,
		 HelpText = _LocalBelowIsTheListOfMembershipsOfTF2Gen,
		 Title = _LocalBelowIsTheListOfMembershipsOfTF2Gen,
		 Text = _LocalBelowIsTheListOfMembershipsOfTF2Gen,
		};
		
			// Runs only when Text holds a StringFormatValueWrapper; it then copies each format
			// value into the data-sentencevalues attribute for the rendered span.
			if (_spnBelowIsTheListOfMembershipsOfTGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
            var _decodedValues = new System.Collections.Generic.List<object>();
            var _stringFormatWrapper4 = _spnBelowIsTheListOfMembershipsOfTGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
           
            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _translateWrapper5 in _stringFormatWrapper4.Values)
            {
                // A value wrapper without a value becomes an empty string, so for values "a" and
                // one empty wrapper the list holds two objects whose value is "a" and "".
                _decodedValues.Add(new {noDecode = string.Empty, value = _translateWrapper5.HasValue ? _translateWrapper5.Value : string.Empty });
            }
            // The list is serialized through the helper meant for HTML attributes, so the JSON can
            // sit inside the attribute value.
            _spnBelowIsTheListOfMembershipsOfTGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_decodedValues);
        
			}
		
		
		}
	}
	/// <summary>
	/// Builds the memberships grid: five header columns, a per-item row creator, and a rows creator
	/// tied to Model.MembershipsToDisplay.
	/// </summary>
	public virtual void InitializeUserMembershipStatusElement()
	{
		
		
		if(_grdUserMembershipStatus == null)
		{
			// The same empty wrapper is shared by HelpText and Title, so the grid gets neither a
			// tooltip nor help text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _LocalEmptyF2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			// ValueNode is a lambda, so it reads Model.MembershipsToDisplay each time it is
			// called, while the rows creator below receives the value current at this moment;
			// IsSelectable false turns off row selection.
			_grdUserMembershipStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Users.UserDisplay.grdUserMembershipStatus") 
			{
			 Controller = this, 
			 Id = "grdUserMembershipStatus",
			 ValueNode = () => Model.MembershipsToDisplay,
			 ParentElement = _divMemberships,
			 HelpText = _LocalEmptyF2Gen,
			 Title = _LocalEmptyF2Gen,
			 TableCssClass = "FenlalioGrid", 
			 IsSelectable = false,
			};
		
			// Header columns are added in the same order the row creator adds data columns, and
			// each data column's HeaderId equals the Id of its header here; DisplayOrderBy is
			// false on all five headers.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _MembershipFiscalID = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCompanyVATP2Gen@")
			{
			Id = "grdUserMembershipStatus_thCompanyVAT",
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Fiscal ID"),
			DisplayOrderBy = false,
			};
			_grdUserMembershipStatus.HeaderColumns.Add(_MembershipFiscalID);
			

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _MembershipCompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCompanyNameP2Gen@")
			{
			Id = "grdUserMembershipStatus_thCompanyName",
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Company Name"),
			DisplayOrderBy = false,
			};
			_grdUserMembershipStatus.HeaderColumns.Add(_MembershipCompanyName);
			

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _MembershipRequestDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdRequestDateP2Gen@")
			{
			Id = "grdUserMembershipStatus_thRequestDate",
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Request Date"),
			DisplayOrderBy = false,
			};
			_grdUserMembershipStatus.HeaderColumns.Add(_MembershipRequestDate);
			

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _MembershipEvaluationDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdEvaluationDateP2Gen@")
			{
			Id = "grdUserMembershipStatus_thEvaluationDate",
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Status Date"),
			DisplayOrderBy = false,
			};
			_grdUserMembershipStatus.HeaderColumns.Add(_MembershipEvaluationDate);
			

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _MembershipStateP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdMembershipStateP2Gen@")
			{
			Id = "grdUserMembershipStatus_thMembershipState",
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Status"),
			DisplayOrderBy = false,
			};
			_grdUserMembershipStatus.HeaderColumns.Add(_MembershipStateP2Gen);
			

			// Called once per item with the row index and the item; it returns a fully built row,
			// so rows are only created when the rows creator runs, not now.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModelValueNode> _UserMembershipStatusRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModelValueNode>((rowIdxUserMembershipStatus, item) => 
				{
				// IsVisible is copied from the grid when the row is created, so later changes to
				// the grid's visibility do not reach rows already built.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _UserMembershipStatusRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdUserMembershipStatus, rowIdxUserMembershipStatus) 
				{
				 Controller = this, 
				 IsVisible = _grdUserMembershipStatus.IsVisible,
				};
				
				// The column Id is the same string in every row; the rows themselves are told
				// apart by the index passed to the row constructor.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _UserMembershipStatustd_CompanyVAT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_UserMembershipStatusRow)
				{
				 Id = "grdUserMembershipStatustd_thCompanyVAT", 
				 HeaderId = "grdUserMembershipStatus_thCompanyVAT",
				};
				_UserMembershipStatusRow.Columns.Add(_UserMembershipStatustd_CompanyVAT);
				// The column initializer gets the column, the item and the row index and returns
				// the element, which is then put into that column.
				var _CompanyVATP2Gen = InitializeCompanyVATP2GenMembershipFiscalIDElement(_UserMembershipStatustd_CompanyVAT,item,rowIdxUserMembershipStatus);
				_UserMembershipStatustd_CompanyVAT.Elements.Add(_CompanyVATP2Gen);
				

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _UserMembershipStatustd_CompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_UserMembershipStatusRow)
				{
				 Id = "grdUserMembershipStatustd_thCompanyName", 
				 HeaderId = "grdUserMembershipStatus_thCompanyName",
				};
				_UserMembershipStatusRow.Columns.Add(_UserMembershipStatustd_CompanyName);
				var _CompanyNameP2Gen = InitializeCompanyNameP2GenMembershipCompanyElement(_UserMembershipStatustd_CompanyName,item,rowIdxUserMembershipStatus);
				_UserMembershipStatustd_CompanyName.Elements.Add(_CompanyNameP2Gen);
				

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _UserMembershipStatustd_RequestDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_UserMembershipStatusRow)
				{
				 Id = "grdUserMembershipStatustd_thRequestDate", 
				 HeaderId = "grdUserMembershipStatus_thRequestDate",
				};
				_UserMembershipStatusRow.Columns.Add(_UserMembershipStatustd_RequestDate);
				var _MembershipRequest = InitializeMembershipRequestElement(_UserMembershipStatustd_RequestDate,item,rowIdxUserMembershipStatus);
				_UserMembershipStatustd_RequestDate.Elements.Add(_MembershipRequest);
				

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _UserMembershipStatustd_EvaluationDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_UserMembershipStatusRow)
				{
				 Id = "grdUserMembershipStatustd_thEvaluationDate", 
				 HeaderId = "grdUserMembershipStatus_thEvaluationDate",
				};
				_UserMembershipStatusRow.Columns.Add(_UserMembershipStatustd_EvaluationDate);
				var _MembershipEvaluation = InitializeMembershipEvaluationElement(_UserMembershipStatustd_EvaluationDate,item,rowIdxUserMembershipStatus);
				_UserMembershipStatustd_EvaluationDate.Elements.Add(_MembershipEvaluation);
				

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _UserMembershipStatustd_MembershipStateP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_UserMembershipStatusRow)
				{
				 Id = "grdUserMembershipStatustd_thMembershipState", 
				 HeaderId = "grdUserMembershipStatus_thMembershipState",
				};
				_UserMembershipStatusRow.Columns.Add(_UserMembershipStatustd_MembershipStateP2Gen);
				var _MembershipStateP2Gen2 = InitializeMembershipStateP2GenMembershipStateElement(_UserMembershipStatustd_MembershipStateP2Gen,item,rowIdxUserMembershipStatus);
				_UserMembershipStatustd_MembershipStateP2Gen.Elements.Add(_MembershipStateP2Gen2);
				
				// Each row carries five columns, matching the five header columns in order.
				return _UserMembershipStatusRow;
				});
			// The rows creator pairs the current MembershipsToDisplay value with the per-item
			// creator above; if the model later holds a different collection, this creator still
			// points at this one.
			_grdUserMembershipStatus.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel>(Model.MembershipsToDisplay, _UserMembershipStatusRowCreator);
		
			// The node is tagged only when it exists and is enabled; a null or disabled collection
			// gets no NodeId here.
			if(!object.ReferenceEquals(Model.MembershipsToDisplay, null) && Model.MembershipsToDisplay.IsEnabled)
			{
			// The identifier wraps the collection node and is named after the grid, so the node
			// and the grid share the name grdUserMembershipStatus.
			MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MembershipsToDisplay);
			nodeIdentifier.Name = "grdUserMembershipStatus";
			Model.MembershipsToDisplay.NodeId = nodeIdentifier;
			}
		}
	
		
	}
	}
}
