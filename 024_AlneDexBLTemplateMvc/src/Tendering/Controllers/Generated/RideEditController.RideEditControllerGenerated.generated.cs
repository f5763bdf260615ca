/*
 * Builds part of the view-element tree for an edit screen: a status dropdown for each row of a
 * grid of ride requests, and the bottom row of the main form's table holding a cancel button and a
 * save button. The row, cell, div and button initializers each build their element only while its
 * backing field is null, link it to its parent field, then call the child initializers and add the
 * children, so the row initializer builds row, cell, div and both buttons in that order. The save
 * button's text, help text and tooltip come from lookups that switch on the model's current
 * perspective and return null for any key or perspective they don't cover. InitializeElements runs
 * base setup, then the main form initializer, then an after hook, while CleanElements resets the
 * cached element fields so the next initialization rebuilds them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    
    /// <summary>
    /// Controller class for processing the logic of the Ride Edit View View.
    /// </summary>
    public abstract partial class RideEditControllerGenerated : BusinessLineControllerBase<RideEditModel>
    {
        #region Elements Initializers for Changes
		
		#region ddlRideRequestStatus Generated

		/// <summary>
		/// Unlike the cached initializers below, this builds a new select on every call, once per
		/// grid row; the row index makes the id and name unique, so row 2 gives
		/// "selddlRideRequestStatus_2" for both.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect InitializeddlRideRequestStatusElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colRideRequestStatusColumn, AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode item, int rowIdxgrdRideRequests)
		{
		    // One empty wrapper instance is shared as both help text and title of the select.
		    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @string = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect returnViewElement;
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect select = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.RideEdit.selddlRideRequestStatus@");
		    select.Controller = this;
		    select.Id = string.Format("selddlRideRequestStatus_{0}", rowIdxgrdRideRequests);
		    select.Name = string.Format("selddlRideRequestStatus_{0}", rowIdxgrdRideRequests);
		    // ValueNode is a lambda, so the row's status is read whenever the library evaluates it
		    // rather than at construction; it casts item.Value to the generated request model
		    // without checking item.HasValue.
		    select.ValueNode = () => { return ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus; };
		    select.ParentElement = colRideRequestStatusColumn;
		    select.HelpText = @string;
		    select.Title = @string;
		    select.LoadMSDropdownScript = false;
		    select.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Best;
		    // The option list comes from the controller model's RideRequestStatus collection, not
		    // from the row. Each option gets the sentence code
		    // "Community.Rides.RideRequestStatus." plus the enum's ToString text, shows that same
		    // text, and posts the enum's integer value. It is marked selected only when the row's
		    // status has a value equal to that option's value.
		    select.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Rides.Models.RideRequestStatusValueNode, AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract?>(Model.RideRequestStatus, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.Mvc.Community.Rides.Models.RideRequestStatusValueNode>((AlneDex.Mvc.Community.Rides.Models.RideRequestStatusValueNode itemddlRideRequestStatus) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Rides.RideRequestStatus." + itemddlRideRequestStatus.Value.ToString()) { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemddlRideRequestStatus.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemddlRideRequestStatus.Value.Value).ToString()), Selected = ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus.HasValue && ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus.Value.Equals(itemddlRideRequestStatus.Value) }));
		    returnViewElement = select;
		
		    // AddIfNew keeps this screen code to a single entry even though the method runs once
		    // per row.
		    IncludedScreenCodes.AddIfNew("Community.Rides.RideRequestStatus");
		    // Only when the row has a value and its status node exists and is enabled does the
		    // model node get an identifier carrying the same name as the select, tying the node to
		    // the rendered field for that row.
		    if (item.HasValue && ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus != null && ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus.IsEnabled)
		    {
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rideRequestStatusIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus);
		        rideRequestStatusIdentifier.Name = string.Format("selddlRideRequestStatus_{0}", rowIdxgrdRideRequests);
		        ((AlneDex.Mvc.Community.Rides.Models.Generated.RideRequestsModelGenerated)item.Value).RideRequestStatus.NodeId = rideRequestStatusIdentifier;
		    }
		
		    return returnViewElement;
		}

		#endregion
		
		#region frmMainFormTblMainTableTrRow3 Generated

		/// <summary>
		/// Builds the main table's third row once; ParentElement is copied from
		/// _frmMainFormTblMainTable at creation, so that field must already be set or the row keeps
		/// a null parent even if the table is built later.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
		    if (_frmMainFormTblMainTableTrRow3 == null)
		    {
		        _frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
		        {
		            Controller = this,
		            Id = "frmMainForm_tblMainTable_trRow3",
		            ParentElement = _frmMainFormTblMainTable
		        };
		        _frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		        // The cell initializer must run before the Add, because the Add reads the field
		        // that initializer fills; a null field here would add null to the row's cells.
		        InitializeMainFormMainTableRow3Cell1Element();
		        _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
		    }
		}

		#endregion
		
		#region frmMainFormTblMainTableTrRow3TdCell1 Generated

		/// <summary>
		/// Builds the row's only cell once, parented to the row field, which must already be
		/// assigned when this runs.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
		    if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
		    {
		        _frmMainFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		        {
		            Controller = this,
		            Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
		            ParentElement = _frmMainFormTblMainTableTrRow3
		        };
		        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // As in the row, the child div is initialized first so the field passed to Add is
		        // populated.
		        InitializeMainFormMainTableRow3Cell1ButtonsDivElement();
		        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv);
		    }
		}

		#endregion
		
		#region frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv Generated

		/// <summary>
		/// Builds the button container once with the "FenlalioButtonLine" CSS class; its two
		/// buttons are created and added in the steps below.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ButtonsDivElement()
		{
		    if (_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv == null)
		    {
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
		        {
		            Controller = this,
		            Id = "frmMainForm_tblMainTable_trRow3_tdCell1_divButtonsDiv",
		            CssClass = "FenlalioButtonLine",
		            ParentElement = _frmMainFormTblMainTableTrRow3TdCell1
		        };
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // Cancel is initialized and added before save, so the container's children are
		        // ordered cancel, then save.
		        InitializeCancelGenElement();
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv.ChildElements.Add(_btnCancelGen);
		        InitializeMainFormMainTableRow3Cell1ButtonsDivSaveElement();
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave);
		    }
		}

		#endregion
		
		#region btnCancelGen Generated

		/// <summary>
		/// Builds the cancel button once; its help text, title and text all share one "Cancel"
		/// wrapper, and the constructor argument gives its sentence code.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
		    if (_btnCancelGen == null)
		    {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @string = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
		        _btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.RideEdit.btnCancelGen")
		        {
		            Controller = this,
		            Id = "btnCancelGen",
		            ParentElement = _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv,
		            HelpText = @string,
		            Title = @string,
		            Text = @string
		        };
		
		        // When the text is a format wrapper, each format value becomes an object with an
		        // empty "from" and a "to" holding the value, or an empty string when it has none,
		        // and the list is serialized into the data-sentencevalues attribute.
		        if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            System.Collections.Generic.List<object> @object = new List<object>();
		            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _btnCancelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
		            {
		                @object.Add(new { from = string.Empty, to = item.HasValue ? item.Value : string.Empty });
		            }
		            _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@object);
		        }
		
		        // On click the button redirects to the model's PreviousContextUrl, read through a
		        // lambda so the value current at click handling is used; the trigger also carries
		        // a fallback action aimed at Home/Index in the CompanyProfiles area with release
		        // "Directory".
		        _btnCancelGen.OnClick.Add
		            (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
		            {
		                Controller = this,
		                Referer = () => Model.PreviousContextUrl,
		                FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "CompanyProfiles", ControllerName = "Home", ActionName = "Index", ReleaseName = "Directory" }
		            });
		
		        // The "Home.Index" key passed here names the same action as the fallback redirect
		        // target.
		        GetServiceActionConfiguration(new string[] { "Home.Index" }, _btnCancelGen);
		    }
		}

		#endregion
		
		#region btnSave Generated

		/// <summary>
		/// Builds the save button once; unlike cancel, its help text, tooltip and text come from
		/// the perspective lookups, so in the View perspective all three are null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ButtonsDivSaveElement()
		{
		    if (_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave == null)
		    {
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
		        {
		            Controller = this,
		            Id = "frmMainForm_tblMainTable_trRow3_tdCell1_divButtonsDiv_btnSave",
		            CssClass = "btn btn-sm btn-main",
		            ParentElement = _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv,
		            HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
		            Title = InitializePerspectivePlaceholderToolTip("SaveButton")
		        };
		        // In the Update perspective this yields "Update" and also sets the button's
		        // sentence code to "BusinessLine.Tendering.RideEdit.Update_SaveButton"; in any
		        // other perspective it returns null and leaves the sentence code unset.
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave);
		        InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave);
		        // The click posts back by AJAX to this controller's "Save" action in its own area,
		        // submitting the form and blocking it while the request runs.
		        _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
		
		        // Passes the "RideEdit.Save" key, which matches the action the postback trigger
		        // targets.
		        GetServiceActionConfiguration(new string[] { "RideEdit.Save" }, _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave);
		    }
		}

		#endregion

		#endregion

        #region Main Initializer

	    /// <summary>
		/// Method for initializing all the Model View Elements, and populating the corresponding View Model elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first, and OnAfterInitializeElements runs last so the hook
			// sees whatever the main form initializer built.
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

		#endregion

		#region Model Initializers

		/// <summary>
		/// Method for initializing the translated values for Perspective placeholders for Model View Elements members.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
		    // Returns null unless the current perspective and the key match a case below; the
		    // element may be null, in which case only the text is returned and no sentence code is
		    // set.
		    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		
		    // The two key checks in each case are independent ifs, but a key equals at most one of
		    // them, so at most one value is produced. For example, View with "SaveButton" matches
		    // nothing and returns null.
		    switch (Model.CurrentPerspective)
		    {
		        case RideEditPerspectiveEnum.Update:
		        {
		            if (key == "PageTitle")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Ride");
		                if (element != null)
		                {
		                    // The sentence code is built from the perspective name and the key, so
		                    // Update with "PageTitle" gives "...Update_PageTitle".
		                    element.SetSentenceCode("BusinessLine.Tendering.RideEdit.Update_PageTitle");
		                }
		            }
		            if (key == "SaveButton")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
		                if (element != null)
		                {
		                    element.SetSentenceCode("BusinessLine.Tendering.RideEdit.Update_SaveButton");
		                }
		            }
		        } break;
		
		        case RideEditPerspectiveEnum.View:
		        {
		            if (key == "PageTitle")
		            {
		                // The View perspective defines only a page title; there is no "SaveButton"
		                // entry here.
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Ride");
		                if (element != null)
		                {
		                    element.SetSentenceCode("BusinessLine.Tendering.RideEdit.View_PageTitle");
		                }
		            }
		        } break;
		
		        default:
		        {
		        } break;
		
		    }
		
		    return returnValue;
		}

		/// <summary>
		/// Method for initializing the translated Help Text for Perspective placeholders for Model View Elements members.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
		    // Mirrors the value lookup's cases exactly. It returns an empty wrapper for the same
		    // perspective and key pairs and null for every other pair, and it never sets a
		    // sentence code.
		    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		
		    switch (Model.CurrentPerspective)
		    {
		        case RideEditPerspectiveEnum.Update:
		        {
		            if (key == "PageTitle")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		            if (key == "SaveButton")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		        } break;
		
		        case RideEditPerspectiveEnum.View:
		        {
		            if (key == "PageTitle")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		        } break;
		
		        default:
		        {
		        } break;
		
		    }
		
		    return returnValue;
		}

		/// <summary>
		/// Method for initializing the translated Tool Tip Text for Perspective placeholders for Model View Elements members.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
		    // Same perspective and key table as the help-text lookup, returning an empty wrapper
		    // for covered pairs and null for all others.
		    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		
		    switch (Model.CurrentPerspective)
		    {
		        case RideEditPerspectiveEnum.Update:
		        {
		            if (key == "PageTitle")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		            if (key == "SaveButton")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		        } break;
		
		        case RideEditPerspectiveEnum.View:
		        {
		            if (key == "PageTitle")
		            {
		                returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		            }
		        } break;
		
		        default:
		        {
		        } break;
		
		    }
		
		    return returnValue;
		}

		#endregion

		#region Clean Model View Elements and Model

		/// <summary>
		/// Every cached element listed here is reset to null; because the initializers only build
		/// while their field is null, calling this before InitializeElements makes the whole tree
		/// be rebuilt instead of reused.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow0 = null;
			_frmMainFormTblMainTableTrRow0TdCell1 = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBar = null;
			_btnTopSaveButton = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_fdsRideIdentidication = null;
			_tblHeaderTable = null;
			_trRideNameRow = null;
			_trRideNameRowTdCell1 = null;
			_lblNameGen = null;
			_trRideNameRowTdCell2 = null;
			_trRideNameRowTdCell2SpnRideName = null;
			_trRideNameRowTdCell3 = null;
			_trRideDescriptionRow = null;
			_trRideDescriptionRowTdCell1 = null;
			_lblDescriptionGen = null;
			_trRideDescriptionRowTdCell2 = null;
			_txaRideDescriptionGen = null;
			_trRideDescriptionRowTdCell3 = null;
			_trRideAuthorizationTypeRow = null;
			_trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell = null;
			_lblAuthorizationTypeGen = null;
			_trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell = null;
			_rdbgRideAuthorizationType = null;
			_fdsBuyersWaitingAuthorizationP2Gen = null;
			_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable = null;
			_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1 = null;
			_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1 = null;
			// The bottom row, its cell, the button container and both buttons are cleared too, so
			// their initializers build them again and re-attach them to whatever parent fields are
			// set at that time.
			_frmMainFormTblMainTableTrRow3 = null;
			_frmMainFormTblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv = null;
			_btnCancelGen = null;
			_frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave = null;
		}

		#endregion
    }
}
