/*
 * Builds part of the view-element tree for the general-info table on the annual purchasing plan
 * edit page. It covers a cell that holds a company business-card content zone, a row with a blank
 * span and a line break, a mission/vision row with a label, a read-only text area and a validation
 * cell, and the start of a further row. Every Initialize method creates its element only while its
 * backing field is null, points ParentElement at the parent's field, then calls each child
 * initializer and adds that child's field to its own Cells or ChildElements. The parent field must
 * be assigned before its children are built, and the null guard means a child created earlier
 * keeps the ParentElement it got at that time.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    using global::Fenlalio.Translator.Mvc.Translation;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Common.Enumerations;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcBase.Mvc;
    using global::Fenlalio.CommonLibrary.MvcLib.Base;
    using global::Fenlalio.CommonLibrary.MvcLib.Configuration;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Html;
    using global::Fenlalio.CommonLibrary.MvcLib.Http;
    using global::Fenlalio.CommonLibrary.MvcLib.Messages;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc;
    using global::Fenlalio.CommonLibrary.MvcLib.Security;
    using global::Fenlalio.CommonLibrary.MvcLib.STS;
    using global::Fenlalio.CommonLibrary.MvcLib.Translation;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.Workflow;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Data;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {
    /// <summary>
    /// Builds the Field-styled cell of the YearAndBC inner row and fills it with the business-card
    /// zone; a second call does nothing because the field is already set.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard == null)
      {
        // ParentElement takes whatever the inner row field holds right now, so the row must be
        // created before this cell.
        _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCellBCard", CssClass = "Field", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 };
        // The child collection has to exist before the zone is added below, or the Add call would
        // have nothing to add to.
        _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The child initializer must run before the Add so that the zone field is set; a null
        // field here would put a null entry in ChildElements.
        this.InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardBusinessCardElement();

        _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard);
      }
    }

    /// <summary>
    /// Builds the content zone that loads the company business card through the BusinessCard action
    /// as soon as the page is built (LoadNow), instead of waiting for a later request.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardBusinessCardElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard == null)
      {
        // The three arguments are fixed when the zone is built. The code node is read from the
        // current plan's APPCreateCompanyCode, and language and culture are copied from the
        // current user context into string wrappers, so later changes to the user context do not
        // reach this zone.
        _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard = new MVCViewContentZone { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCellBCard_ctzBusinessCard", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard, Mode = ContentZoneModeEnum.LoadNow, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "code", Value = this.Model.CurrentAnnualPurchasingPlan.Value.APPCreateCompanyCode }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } } };

        // Passes the key "CompanyBusinessCard.BusinessCard" together with the new zone to
        // GetServiceActionConfiguration, which receives the zone after all its arguments are in
        // place.
        this.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard);
      }
    }

    /// <summary>
    /// Builds a one-cell row of the general-info table; its cell holds only a blank span and a line
    /// break.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = new MVCViewTableRow { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear", ParentElement = _fdsGeneralInfoTblGeneralInfoTable };
        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells = new MVCViewTableCellCollection();

        this.InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element();

        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1);
      }
    }

    /// <summary>
    /// Children render in the order they are added, so the span comes before the line break inside
    /// this cell.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear };
        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        this.InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement();

        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear);

        this.InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement();

        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear);
      }
    }

    /// <summary>
    /// Builds a span whose help text, title and text all share one wrapper holding a single space,
    /// so the span shows no readable text.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear == null)
      {
        var helpTextValueWrapper = new StringValueWrapper(" ");

        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear")
        {
          Controller = this,
          Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear",
          ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1,
          HelpText = helpTextValueWrapper,
          Title = helpTextValueWrapper,
          Text = helpTextValueWrapper,
        };

        // The sentence-values attribute is written only when the text is a format wrapper. For
        // each format value, a missing value becomes an empty string. For example, values ["A",
        // none] serialize to [{PropertyName:"", Value:"A"}, {PropertyName:"", Value:""}].
        if (this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text is StringFormatValueWrapper)
        {
          var values = new System.Collections.Generic.List<Object>();
          var textStringFormatValue = (this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text as StringFormatValueWrapper);

          foreach (var nextItem in textStringFormatValue.Values)
          {
            values.Add(new {
              PropertyName = string.Empty,
              Value = nextItem.HasValue ? nextItem.Value : string.Empty
            });
          }
          ((MVCViewElement)this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }
      }
    }

    /// <summary>
    /// The line break has no children, so this only creates it and links it to the year cell.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear = new MVCViewBreakline { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_brkbrYear", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 };
      }
    }

    /// <summary>
    /// Builds the mission/vision row with a label cell, a field cell and a validation cell, added
    /// in that order.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow1Element()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow1 == null)
      {
        // Visibility is a delegate, so it reads MissionVision.IsVisible each time the row's
        // visibility is asked for, not once at build time; this means the row follows later model
        // changes.
        _fdsGeneralInfoTblGeneralInfoTableTrRow1 = new MVCViewTableRow { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsVisible), ParentElement = _fdsGeneralInfoTblGeneralInfoTable };
        _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells = new MVCViewTableCellCollection();

        this.InitializeGeneralInfoGeneralInfoTableRow1Cell1Element();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1);

        this.InitializeGeneralInfoGeneralInfoTableRow1Cell2Element();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2);

        this.InitializeGeneralInfoGeneralInfoTableRow1Cell3Element();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3);
      }
    }

    /// <summary>
    /// Builds the Label-styled cell and puts the mission/vision label in it.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell1Element()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1 };
        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        this.InitializeMissionVisionLabelElement();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements.Add(_lblMissionVisionLabel);
      }
    }

    /// <summary>
    /// Builds the caption label; the same wrapper supplies text, title and help text, so all three
    /// read "Mission and Vision: ".
    /// </summary>
    public virtual void InitializeMissionVisionLabelElement()
    {
      if (_lblMissionVisionLabel == null)
      {
        var helpTextValueWrapper = new StringValueWrapper("Mission and Vision: ");

        _lblMissionVisionLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblMissionVisionLabel")
        {
          Controller = this,
          Id = "lblMissionVisionLabel",
          ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1,
          HelpText = helpTextValueWrapper,
          Title = helpTextValueWrapper,
          Text = helpTextValueWrapper,
        };

        // Same sentence-values step as the span above: applied only when the text is a format
        // wrapper, with missing values written as empty strings.
        if (this._lblMissionVisionLabel.Text is StringFormatValueWrapper)
        {
          var values = new System.Collections.Generic.List<Object>();
          var textStringFormatValue = (this._lblMissionVisionLabel.Text as StringFormatValueWrapper);

          foreach (var nextItem in textStringFormatValue.Values)
          {
            values.Add(new {
              PropertyName = string.Empty,
              Value = nextItem.HasValue ? nextItem.Value : string.Empty
            });
          }
          ((MVCViewElement)this._lblMissionVisionLabel).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }
      }
    }

    public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell2Element()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1 };
        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        this.InitializeMissionVisionElement();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements.Add(_txaMissionVision);
      }
    }

    /// <summary>
    /// Builds the mission/vision text area. It is always disabled here, holds at most 4000
    /// characters and shows four rows.
    /// </summary>
    public virtual void InitializeMissionVisionElement()
    {
      if (_txaMissionVision == null)
      {
        var helpTextValueWrapper = new StringValueWrapper("");

        // ValueNode is a delegate that reads the plan's MissionVision node each time it is called,
        // while Value holds the node found at build time. If the plan's node is replaced later,
        // the two can point at different nodes.
        _txaMissionVision = new MVCViewTextArea("Community.App.AnnualPurchasingPlanEditPublic.txaMissionVision")
        {
          Controller = this,
          Id = "txaMissionVision", Name = "txaMissionVision",
          ValueNode = () => { return this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision; },
          IsEnabled = false,
          ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2,
          HelpText = helpTextValueWrapper,
          Title = helpTextValueWrapper,
          Value = this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision,
          MaxLength = 4000,
          Rows = new ShortValueWrapper(4),
        };
        // A NodeId is attached only when the plan has a value, the node is not null and the node
        // is enabled; a disabled node gets no identifier linking it back to this element.
        if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision != null && this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsEnabled)
        {
          // The identifier is built from the node itself, and the element name "txaMissionVision"
          // is added so the node can be matched to this text area by name.
          var elementId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
          elementId.Name = "txaMissionVision";
          this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.NodeId
            = elementId;
        }
      }
    }

    /// <summary>
    /// Builds the Validation-styled third cell of the mission/vision row. No child collection is
    /// created here, so nothing is added to it in this method.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell3Element()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1 };
      }
    }

    /// <summary>
    /// Builds the row that follows the mission/vision row. Its one cell comes from its own
    /// initializer, which must set the cell field before the Add below.
    /// </summary>
    public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVElement()
    {
      if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV == null)
      {
        _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV = new MVCViewTableRow { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV", ParentElement = _fdsGeneralInfoTblGeneralInfoTable };
        _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells = new MVCViewTableCellCollection();

        this.InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element();

        _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
      }
    }
	  }
}
