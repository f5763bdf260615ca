/*
 * Builds the per-row view elements for an evaluations grid: a link that opens an evaluation in a
 * new tab, read-only date/time boxes for the create and approval dates, a "-" span for rows
 * without an approval date, and a span showing the state label. Each method receives the parent
 * column element, the row's data node and the row index, and appends the index to element ids so
 * every row gets distinct ids. The approval date box and the "-" span share one column and use
 * opposite visibility delegates on ApprovedDate.HasValue, so only one of them shows per row. The
 * model supplies the ModelKey and TimeZoneCode, and the caller receives the finished element from
 * each method.
 */
using System;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.Report;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Common.Parameters;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated: 
      BusinessLineControllerBase<BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel> {
    
    #region Fields
    
    #endregion

    #region Methods
    
    /// <summary>
    /// Initialize the instance of an elementTemplate of type MVCViewLink.
    /// </summary>
    /// <returns>An instance of an elementTemplate of type MVCViewLink.</returns>
    /// <remarks>The developer can override this method in order to add custom initialization or simply replace the instance.</remarks>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEvaluationViewLinkNewTabElement(
          Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationReferenceColumn,
          global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item,
          int rowIdxEvaluations) {
      // One wrapper instance feeds HelpText, Title and Text, so all three show the same tooltip
      // string; Alt gets its own wrapper with the same text.
      var tooltipTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Open in New Tab");

      // The row index makes the id unique per row, e.g. rowIdxEvaluations 3 gives
      // "lnkEvaluationViewLinkNewTab_3"; OpenInNewWindow is a delegate that returns true on every
      // evaluation.
      var value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkEvaluationViewLinkNewTab@") {
        Controller = this,
        Id = string.Format(@"lnkEvaluationViewLinkNewTab_{0}", rowIdxEvaluations),
        CssClass = @"FenlalioImageOpenNewTabGrey",
        Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Open in New Tab"),
        ParentElement = evaluationReferenceColumn,
        HelpText = tooltipTextWrapper,
        Title = tooltipTextWrapper,
        Text = tooltipTextWrapper,
        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
            () => true)
      };
      // The "as" cast yields null unless Text is a StringFormatValueWrapper, in which case the
      // block is skipped and no data-sentencevalues attribute is written.
      var textWrapper = value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
      if (textWrapper != null) {
        var sentenceValues = new System.Collections.Generic.List<object>();
        // Each wrapped value becomes one entry with an empty format, using an empty string when
        // the wrapper has no value, so the list has exactly one entry per item in Values.
        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in textWrapper.Values) {
          sentenceValues.Add(
                  new {
                    format = string.Empty,
                    value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                  });
        }
        // The entries are serialized into an HTML attribute so the rendered link carries its
        // sentence values alongside its text.
        value.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
      // The target URL carries two arguments: mkey from the current model's key and
      // docUniqueIdentifier from the row; item.Value is read here without a HasValue check.
      var serviceActionHrefArguments_CBCOCGR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                    Name = @"mkey",
                    Value = base.Model.ModelKey
                  },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                    Name = @"docUniqueIdentifier",
                    Value = item.Value.UniqueIdentifier
                  }});
      // The URL is computed once while the element is being built and stored as a fixed string,
      // pointing at the RedirectToEvaluationInNewWindow action of this controller in the Tendering
      // area.
      value.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
              Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                controllerName: @"BuyerDossierWorkspaceSpecificAreaGrids",
                actionName: @"RedirectToEvaluationInNewWindow",
                areaName: @"Tendering",
                arguments: serviceActionHrefArguments_CBCOCGR));
      // The configuration for the RedirectToEvaluationInNewWindow service action is applied to the
      // link after Href has been assigned.
      this.GetServiceActionConfiguration(
            new string[] {
              @"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEvaluationInNewWindow"
            },
            value);
      return value;
    }
    
    /// <summary>
    /// Initialize the instance of an elementTemplate of type MVCViewDateTimeBox.
    /// </summary>
    /// <returns>An instance of an elementTemplate of type MVCViewDateTimeBox.</returns>
    /// <remarks>The developer can override this method in order to add custom initialization or simply replace the instance.</remarks>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEvaluationCreateDateElement(
          Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationCreateDateColumn,
          global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item,
          int rowIdxEvaluations) {
      // The tooltip wrapper holds an empty string, so HelpText and Title render blank.
      var tooltipTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

      // ValueNode is a delegate read later, while Value takes the CreateDate node at construction;
      // IsEnabled false makes the box read-only, and Id and Name share the row-suffixed string.
      var value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEvaluationCreateDate@") {
        Controller = this,
        Id = string.Format(@"dtmbEvaluationCreateDate_{0}", rowIdxEvaluations),
        Name = string.Format(@"dtmbEvaluationCreateDate_{0}", rowIdxEvaluations),
        ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(
            () => item.Value.CreateDate),
        IsEnabled =  false,
        ParentElement = evaluationCreateDateColumn,
        HelpText = tooltipTextWrapper,
        Title = tooltipTextWrapper,
        Value = item.Value.CreateDate,
        TimeZoneCode = base.Model.TimeZoneCode,
        Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
      };
      // The working-hours check runs once here, against the finished box and the key
      // "item_CreateDate", and its result is frozen into a constant wrapper.
      value.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(value, "item_CreateDate"));
      // A node identifier is assigned only when the row has a value, CreateDate is not null and
      // the node itself is enabled; for row 0 the name becomes "dtmbEvaluationCreateDate_txt_0".
      if (item.HasValue && !ReferenceEquals(item.Value.CreateDate, null) && item.Value.CreateDate.IsEnabled) {
        var eleId_CreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CreateDate);
        eleId_CreateDate.Name = string.Format(@"dtmbEvaluationCreateDate_txt_{0}", rowIdxEvaluations);
        // This changes the row's CreateDate node in place, so anything else holding that node sees
        // the new NodeId.
        item.Value.CreateDate.NodeId = eleId_CreateDate;
      }
      return value;
    }
    
    /// <summary>
    /// Initialize the instance of an elementTemplate of type MVCViewDateTimeBox.
    /// </summary>
    /// <returns>An instance of an elementTemplate of type MVCViewDateTimeBox.</returns>
    /// <remarks>The developer can override this method in order to add custom initialization or simply replace the instance.</remarks>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEvaluationApprovalDateElement(
          Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationApprovalDateColumn,
          global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item,
          int rowIdxEvaluations) {
      var tooltipTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

      // Same construction as the create-date box, plus an IsVisible delegate that shows the box
      // only while ApprovedDate has a value.
      var value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEvaluationApprovalDate@") {
        Controller = this,
        Id = string.Format(@"dtmbEvaluationApprovalDate_{0}", rowIdxEvaluations),
        Name = string.Format(@"dtmbEvaluationApprovalDate_{0}", rowIdxEvaluations),
        ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(
            () => item.Value.ApprovedDate),
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => item.Value.ApprovedDate.HasValue),
        IsEnabled =  false,
        ParentElement = evaluationApprovalDateColumn,
        HelpText = tooltipTextWrapper,
        Title = tooltipTextWrapper,
        Value = item.Value.ApprovedDate,
        TimeZoneCode = base.Model.TimeZoneCode,
        Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
      };
      // Working hours are checked against the key "item_ApprovedDate" and the result is stored as
      // a constant.
      value.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(value, "item_ApprovedDate"));
      // Same guard as for the create date: the row must have a value and ApprovedDate must be
      // non-null and enabled before its node gets the "_txt_" identifier.
      if (item.HasValue && !ReferenceEquals(item.Value.ApprovedDate, null) && item.Value.ApprovedDate.IsEnabled) {
        var eleId_ApprovedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ApprovedDate);
        eleId_ApprovedDate.Name = string.Format(@"dtmbEvaluationApprovalDate_txt_{0}", rowIdxEvaluations);
        item.Value.ApprovedDate.NodeId = eleId_ApprovedDate;
      }
      return value;
    }
    
    /// <summary>
    /// Initialize the instance of an elementTemplate of type MVCViewSpan.
    /// </summary>
    /// <returns>An instance of an elementTemplate of type MVCViewSpan.</returns>
    /// <remarks>The developer can override this method in order to add custom initialization or simply replace the instance.</remarks>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationApprovalDateNullableElement(
          Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationApprovalDateColumn,
          global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item,
          int rowIdxEvaluations) {

      // Unlike the other elements, this span is constructed with null; its visibility is the
      // inverse of the approval date box, so it appears only for rows whose ApprovedDate has no
      // value.
      var value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
        Controller = this,
        Id = string.Format(@"spnEvaluationApprovalDateNullable_{0}", rowIdxEvaluations),
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => !item.Value.ApprovedDate.HasValue),
        ParentElement = evaluationApprovalDateColumn
      };
      // The placeholder text is the fixed string "-".
      value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
      // If Text is not a StringFormatValueWrapper, the cast gives null and the attribute step is
      // skipped.
      var textWrapper = value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
      if (textWrapper != null) {
        var sentenceValues = new System.Collections.Generic.List<object>();
        foreach (var sentenceValue in textWrapper.Values) {
          sentenceValues.Add(
              new {
                format = string.Empty,
                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
              });
        }
        value.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
      return value;
    }
    
    /// <summary>
    /// Initialize the instance of an elementTemplate of type MVCViewSpan.
    /// </summary>
    /// <returns>An instance of an elementTemplate of type MVCViewSpan.</returns>
    /// <remarks>The developer can override this method in order to add custom initialization or simply replace the instance.</remarks>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationStateElement(
          Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationStateColumn,
          global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item,
          int rowIdxEvaluations) {

      var value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
        Controller = this,
        Id = string.Format(@"spnEvaluationState_{0}", rowIdxEvaluations),
        ParentElement = evaluationStateColumn
      };
      // The row's StateLabel wrapper is used only when both the row and the label have a value;
      // otherwise Text is set to null. The cast gives the two branches a common type.
      value.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(
          item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null);
      // When Text is null or not a StringFormatValueWrapper, the cast yields null and no
      // data-sentencevalues attribute is added.
      var textWrapper = value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
      if (textWrapper != null) {
        var sentenceValues = new System.Collections.Generic.List<object>();
        // Entries follow the same rule as above: an empty format, and an empty string for any
        // value that is missing.
        foreach (var sentenceValue in textWrapper.Values) {
          sentenceValues.Add(
              new {
                format = string.Empty,
                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
              });
        }
        value.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
      return value;
    }
    #endregion
  }
}
