/*
 * Lazily builds part of the view element tree for the ad campaign management screen: a "Views"
 * link box with four folder links, a narrow separator table cell, and a "Tools" cell that holds an
 * empty link box. Each Initialize method builds its element only while its backing field is null,
 * so later calls reuse the existing instance. The folder box runs the four link initializers
 * before adding those links to its Fields, so the links exist when they are added. Each link gets
 * an Ajax GET click trigger to the Folder action, is stored in ViewData under its Id, and is
 * passed to GetServiceActionConfiguration under a folder-specific key. ParentElement values are
 * read from sibling fields at build time, so a parent built later leaves the child's ParentElement
 * null.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Advertising.Models;

using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
  public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel> {

    #region Generated Generic/Default Instances 

    /// <summary>
    /// Builds the "Views" link box once. ParentElement is read from the BoxFolders cell field at
    /// this moment, so that cell must already be initialized or the box gets a null parent.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
      if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null) {

        // Both wrappers start empty. HelpText keeps the empty tooltip, while Title is replaced
        // with "Views" further down.
        var boxboxfoldersTooltip = new StringValueWrapper("");
        var boxboxfoldersText = new StringValueWrapper("");

        // TranslatedTextFunction ignores the folder name and returns the label unchanged. For
        // example, ("Active", "Active") yields a wrapper holding "Active".
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Advertising.AdCampaignManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
          ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
          HelpText = boxboxfoldersTooltip, Title = boxboxfoldersText,
          ReleaseName = "Community", 
          TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
        };

        // The four link fields stay null until these initializers run, so the calls must come
        // before the Fields.Add lines. Each initializer has its own null guard, so links already
        // built elsewhere are reused rather than rebuilt.
        InitializeLastModifiedPerspectiveBoxLinkElement();
        InitializeAllPerspectiveBoxLinkElement();
        InitializeActivePerspectiveBoxLinkElement();
        InitializeInactivePerspectiveBoxLinkElement();

        // This overwrites the empty Title set in the initializer, so the box shows "Views" while
        // its HelpText stays empty.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");

        // The Add calls fill Fields in this sequence: Last Modified, All, Active, Inactive. The
        // links appear in that order in the collection.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);

      }
    }
    
    /// <summary>
    /// Builds the "Last Modified" folder link once, wires its click to reload the folder list,
    /// registers it in ViewData, and applies the service action configuration for the LastModified
    /// folder.
    /// </summary>
    public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
      if(_lnkLastModifiedPerspectiveBoxLink == null) {

        // The tooltip wrapper serves as both HelpText and Title, and the text wrapper holds the
        // same string for display.
        var lnklastmodifiedperspectiveboxlinkTooltip = new StringValueWrapper("Last Modified");
        var lnklastmodifiedperspectiveboxlinkText = new StringValueWrapper("Last Modified");

        this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkLastModifiedPerspectiveBoxLink") { 
          Controller = this, 
          Id = "lnkLastModifiedPerspectiveBoxLink", 
          HelpText = lnklastmodifiedperspectiveboxlinkTooltip, Title = lnklastmodifiedperspectiveboxlinkTooltip, Text = lnklastmodifiedperspectiveboxlinkText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
        };

        // Only a StringFormatValueWrapper text gets a data-sentencevalues attribute. Each format
        // value becomes an object with an empty ClassValue and the value itself, or an empty
        // string when it has none. For example, values [x, no value] serialize as [{ClassValue:"",
        // Value:x}, {ClassValue:"", Value:""}].
        if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper){
                        var _sentenceValues = new List<object>();
                        var _sentenceValues_item = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                        foreach (var _sentenceValue in _sentenceValues_item.Values)
                        {
                            // Values without HasValue are written as empty strings, so the list
                            // keeps one entry per format value in the same order.
                            _sentenceValues.Add(new { ClassValue = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                        }
                        ((MVCViewElement)this._lnkLastModifiedPerspectiveBoxLink).Attributes["data-sentencevalues"] = ((MVCViewElement)this._lnkLastModifiedPerspectiveBoxLink).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                    }

        //Initialize OnClick Triggers
        var lnklastmodifiedperspectiveboxlinkTriggers = this._lnkLastModifiedPerspectiveBoxLink.OnClick;

        {
          // The trigger calls the Folder action of AdCampaignManagement in AREA_NAME through Ajax
          // with GET, and BlockForm is set while the call runs.
          MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
          onClickTrigger.AreaName = AREA_NAME;
          onClickTrigger.ControllerName = "AdCampaignManagement";
          onClickTrigger.ActionName = "Folder";
          onClickTrigger.UseAjax = true;
          onClickTrigger.BlockForm = true;
          onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
          // Perspective and initAction are turned into strings from Model now, not at click time.
          // Because the null guard prevents a rebuild, the link keeps these values for the life of
          // the instance. Model and both properties must be non-null here, or ToString throws.
          onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModified") }
            });

          // The trigger is added to the link's OnClick collection, which was fetched above.
          lnklastmodifiedperspectiveboxlinkTriggers.Add(onClickTrigger);

          // The ViewData key matches the link's Id, so a view can look the link up by that name.
          ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;

          // The configuration key follows the pattern "AdCampaignManagement.Folder.<folderName>".
          // Here <folderName> is the same name passed as the folderName argument.
          GetServiceActionConfiguration(new List<String>() { "AdCampaignManagement.Folder.LastModified" }, this._lnkLastModifiedPerspectiveBoxLink);
        }
      }
    }
    /// <summary>
    /// Same construction as the Last Modified link but for the "All" folder. The folderName
    /// argument, ViewData key and configuration key all use "All".
    /// </summary>
    public virtual void InitializeAllPerspectiveBoxLinkElement() {
      if(_lnkAllPerspectiveBoxLink == null) {

        var lnkallperspectiveboxlinkTooltip = new StringValueWrapper("All");
        var lnkallperspectiveboxlinkText = new StringValueWrapper("All");

        this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkAllPerspectiveBoxLink") { 
          Controller = this, 
          Id = "lnkAllPerspectiveBoxLink", 
          HelpText = lnkallperspectiveboxlinkTooltip, Title = lnkallperspectiveboxlinkTooltip, Text = lnkallperspectiveboxlinkText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
        };

        // This uses the same sentence-values step as the other links. The attribute is set only
        // when Text is a StringFormatValueWrapper.
        if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper){
                        var _sentenceValues = new List<object>();
                        var _sentenceValues_item = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                        foreach (var _sentenceValue in _sentenceValues_item.Values)
                        {
                            _sentenceValues.Add(new { ClassValue = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                        }
                        ((MVCViewElement)this._lnkAllPerspectiveBoxLink).Attributes["data-sentencevalues"] = ((MVCViewElement)this._lnkAllPerspectiveBoxLink).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                    }

        //Initialize OnClick Triggers
        var lnkallperspectiveboxlinkTriggers = this._lnkAllPerspectiveBoxLink.OnClick;

        {
          MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
          onClickTrigger.AreaName = AREA_NAME;
          onClickTrigger.ControllerName = "AdCampaignManagement";
          onClickTrigger.ActionName = "Folder";
          onClickTrigger.UseAjax = true;
          onClickTrigger.BlockForm = true;
          onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
          // This passes the same perspective and initAction strings captured from Model at build
          // time, with folderName fixed to "All".
          onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("All") }
            });

          lnkallperspectiveboxlinkTriggers.Add(onClickTrigger);

          ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;

          GetServiceActionConfiguration(new List<String>() { "AdCampaignManagement.Folder.All" }, this._lnkAllPerspectiveBoxLink);
        }
      }
    }
    /// <summary>
    /// Same construction for the "Active" folder. The only differences are the label, the Id, the
    /// folderName argument "Active", and the configuration key ending in ".Active".
    /// </summary>
    public virtual void InitializeActivePerspectiveBoxLinkElement() {
      if(_lnkActivePerspectiveBoxLink == null) {

        var lnkactiveperspectiveboxlinkTooltip = new StringValueWrapper("Active");
        var lnkactiveperspectiveboxlinkText = new StringValueWrapper("Active");

        this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkActivePerspectiveBoxLink") { 
          Controller = this, 
          Id = "lnkActivePerspectiveBoxLink", 
          HelpText = lnkactiveperspectiveboxlinkTooltip, Title = lnkactiveperspectiveboxlinkTooltip, Text = lnkactiveperspectiveboxlinkText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
        };

        if(_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper){
                        var _sentenceValues = new List<object>();
                        var _sentenceValues_item = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                        foreach (var _sentenceValue in _sentenceValues_item.Values)
                        {
                            _sentenceValues.Add(new { ClassValue = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                        }
                        ((MVCViewElement)this._lnkActivePerspectiveBoxLink).Attributes["data-sentencevalues"] = ((MVCViewElement)this._lnkActivePerspectiveBoxLink).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                    }

        //Initialize OnClick Triggers
        var lnkactiveperspectiveboxlinkTriggers = this._lnkActivePerspectiveBoxLink.OnClick;

        {
          MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
          onClickTrigger.AreaName = AREA_NAME;
          onClickTrigger.ControllerName = "AdCampaignManagement";
          onClickTrigger.ActionName = "Folder";
          onClickTrigger.UseAjax = true;
          onClickTrigger.BlockForm = true;
          onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
          // This is the only argument that differs from the other links: folderName is "Active".
          // Perspective and initAction are captured from Model now.
          onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Active") }
            });

          lnkactiveperspectiveboxlinkTriggers.Add(onClickTrigger);

          ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;

          GetServiceActionConfiguration(new List<String>() { "AdCampaignManagement.Folder.Active" }, this._lnkActivePerspectiveBoxLink);
        }
      }
    }
    /// <summary>
    /// Same construction for the "Inactive" folder, with the label, Id, folderName argument and
    /// configuration key all built on "Inactive".
    /// </summary>
    public virtual void InitializeInactivePerspectiveBoxLinkElement() {
      if(_lnkInactivePerspectiveBoxLink == null) {

        var lnkinactiveperspectiveboxlinkTooltip = new StringValueWrapper("Inactive");
        var lnkinactiveperspectiveboxlinkText = new StringValueWrapper("Inactive");

        this._lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkInactivePerspectiveBoxLink") { 
          Controller = this, 
          Id = "lnkInactivePerspectiveBoxLink", 
          HelpText = lnkinactiveperspectiveboxlinkTooltip, Title = lnkinactiveperspectiveboxlinkTooltip, Text = lnkinactiveperspectiveboxlinkText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
        };

        if(_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper){
                        var _sentenceValues = new List<object>();
                        var _sentenceValues_item = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                        foreach (var _sentenceValue in _sentenceValues_item.Values)
                        {
                            _sentenceValues.Add(new { ClassValue = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                        }
                        ((MVCViewElement)this._lnkInactivePerspectiveBoxLink).Attributes["data-sentencevalues"] = ((MVCViewElement)this._lnkInactivePerspectiveBoxLink).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                    }

        //Initialize OnClick Triggers
        var lnkinactiveperspectiveboxlinkTriggers = this._lnkInactivePerspectiveBoxLink.OnClick;

        {
          MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
          onClickTrigger.AreaName = AREA_NAME;
          onClickTrigger.ControllerName = "AdCampaignManagement";
          onClickTrigger.ActionName = "Folder";
          onClickTrigger.UseAjax = true;
          onClickTrigger.BlockForm = true;
          onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
          // The folderName argument "Inactive" makes the Folder action receive this folder. The
          // other two arguments are the Model values at build time.
          onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Inactive") }
            });

          lnkinactiveperspectiveboxlinkTriggers.Add(onClickTrigger);
          ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;

          GetServiceActionConfiguration(new List<String>() { "AdCampaignManagement.Folder.Inactive" }, this._lnkInactivePerspectiveBoxLink);
        }
      }
    }
    /// <summary>
    /// Builds a 2% wide spacer cell with no child elements. Its parent is whatever the trBoxes row
    /// field holds when this runs.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
      if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null) {

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
          Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        };

      }
    }
    /// <summary>
    /// Builds the 32% wide Tools cell and then its link box. The cell field is assigned before the
    /// box initializer runs, so the box's ParentElement refers to this cell.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
      if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
          Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        };
        // ChildElements must be created before the Add below, since it is the collection that
        // receives the tools box.
        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // After this call the tools box field is set, so the following Add places a built element
        // into the cell. If the box was built earlier, the guard returns at once and that existing
        // box is added.
        InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
      }
    }
    /// <summary>
    /// Builds the Tools link box once. Unlike the Views box, it adds no links to Fields here, so it
    /// starts empty apart from its title.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
      if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {

        var boxboxtoolsTooltip = new StringValueWrapper("");
        var boxboxtoolsText = new StringValueWrapper("");

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Advertising.AdCampaignManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
          ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
          HelpText = boxboxtoolsTooltip, Title = boxboxtoolsText
        };

        // This replaces the empty Title from the initializer with "Tools". HelpText remains the
        // empty tooltip wrapper.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
      }
    }
    
    #endregion Generated Generic/Default Instances
  }
}
