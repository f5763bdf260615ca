/*
 * Lazily builds the view elements for one part of the buyer work area: a spacer literal and a
 * read-only opening-date box, a container holding the clarifications, errors and omissions label
 * and date box, and a bubble-chart container holding a label and an included chart page. Each
 * Initialize method builds its element only while the backing field is still null, links it to its
 * parent element and registers it with AddViewElementInstance under a fixed key, so repeated calls
 * return without rebuilding. Container initializers assign their own field first and then call
 * their children's initializers, so each child reads a non-null parent when it is created. The
 * elements share the controller's Model, which the visibility and value delegates read later
 * rather than at construction.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  
  public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> {

    #region Initialize Elements
    
    public virtual void InitializeRequestClarificationAndOppeningDatesSpacer7Element() {
      // The null check makes the method idempotent: a second call neither rebuilds the literal nor
      // registers it twice.
      if (_divRequestClarificationAndOppeningDatesLitSpacer7 == null)
      {
        // The spacer's text is a single non-breaking space entity. Its parent is whatever the
        // parent field holds at this moment, so it is null if the parent has not been initialized
        // yet.
        _divRequestClarificationAndOppeningDatesLitSpacer7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral() {
          Controller = this,
          Id="divRequestClarificationAndOppeningDates_litSpacer7",
          ParentElement= _divRequestClarificationAndOppeningDates,
          Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;")
        };
        
        
        // This block runs only when Text is a StringFormatValueWrapper. It exposes each format
        // argument to the client through a data attribute.
        if (_divRequestClarificationAndOppeningDatesLitSpacer7.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          List<object> sentenceDelegateList = new List<object>();
          var sentenceDelegate = _divRequestClarificationAndOppeningDatesLitSpacer7.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          // Each argument becomes an entry with an empty Id. An argument without a value becomes
          // an empty string, so two arguments where the second is unset give two entries, the
          // second with Value "".
          foreach (IValueWrapper<string> value in sentenceDelegate.Values)
          {
            sentenceDelegateList.Add(new
            {
              Id = string.Empty,
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          // This overwrites any earlier data-sentencevalues attribute on the element.
          _divRequestClarificationAndOppeningDatesLitSpacer7.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDelegateList);
        }
        
        AddViewElementInstance("RequestClarificationAndOppeningDatesSpacer7", _divRequestClarificationAndOppeningDatesLitSpacer7);
      }
    }
    /// <summary>
    /// Builds a disabled date-and-time box that shows the opening date in the model's time zone.
    /// </summary>
    public virtual void InitializeOppeningDateElement() {
      if (_dtmbOppeningDate == null)
      {
        var lblHelpText = new StringValueWrapper("");
        
        // ValueNode is a delegate that re-reads Model.OpeningDateTime, while Value, TimeZoneCode
        // and the IsVisible condition's inputs are handled differently: Value and TimeZoneCode are
        // read once, here. The box is visible only when an opening date is set and
        // IsAutomaticallyOpen is false. For example, a set date with automatic opening true hides
        // it.
        _dtmbOppeningDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbOppeningDate") {
          Controller = this,
          Id="dtmbOppeningDate",
          Name="null",
          ValueNode=delegate { return Model.OpeningDateTime; },
          IsVisible=new DelegateValueWrapper<System.Boolean?>(delegate { return (Model.OpeningDateTime.HasValue && !Model.IsAutomaticallyOpen.Value.Value); }),
          IsEnabled = false,
          ParentElement= _divRequestClarificationAndOppeningDates,
          HelpText=lblHelpText,
          Title = lblHelpText,
          Value=Model.OpeningDateTime, TimeZoneCode=Model.TimeZoneCode, Pattern=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateAndTime
        };
        
        // The working-hours result is computed once, at initialization, for the model key
        // "Model_OpeningDateTime", and then wrapped as a fixed boolean. Later model changes do not
        // recompute it.
        _dtmbOppeningDate.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbOppeningDate, "Model_OpeningDateTime"));
        
        // The node gets an identifier only when it exists and is enabled. Its name is the box id
        // plus "_txt", which ties the model node to the box's text input.
        if(!object.ReferenceEquals(Model.OpeningDateTime, null) && Model.OpeningDateTime.IsEnabled)
        {
          var nodeId = new MVCViewElementNodeIdentifier(Model.OpeningDateTime);
          nodeId.Name = "dtmbOppeningDate_txt";
          Model.OpeningDateTime.NodeId = nodeId;
        }
        
        AddViewElementInstance("OppeningDate", _dtmbOppeningDate);
      }
    }
    /// <summary>
    /// The container is visible only while the model has a time zone code. It sits inside the
    /// time-zone container.
    /// </summary>
    public virtual void InitializeRequestClarificationErrorsAndOmissionsElement() {
      if (_divRequestClarificationErrorsAndOmissions == null)
      {
        _divRequestClarificationErrorsAndOmissions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
          Controller = this,
          Id="divRequestClarificationErrorsAndOmissions",
          IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate { return new System.Nullable<System.Boolean>(Model.TimeZoneCode.HasValue); }),
          ParentElement= _divRequestTimezoneContainer
        };
        // A fresh child collection is created before the children are added. Adding the label
        // first and the date box second fixes their order inside the container.
        _divRequestClarificationErrorsAndOmissions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeClarificationsErrorsAndOmissionsDateLabelElement();
        _divRequestClarificationErrorsAndOmissions.ChildElements.Add(_spnClarificationsErrorsAndOmissionsDateLabel);
        InitializeClarificationsErrorsAndOmissionsDateElement();
        _divRequestClarificationErrorsAndOmissions.ChildElements.Add(_dtmbClarificationsErrorsAndOmissionsDate);
        
        AddViewElementInstance("RequestClarificationErrorsAndOmissions", _divRequestClarificationErrorsAndOmissions);
      }
    }
    /// <summary>
    /// Builds the span that labels the clarifications due date. The same text serves as help text,
    /// title and content.
    /// </summary>
    public virtual void InitializeClarificationsErrorsAndOmissionsDateLabelElement() {
      if (_spnClarificationsErrorsAndOmissionsDateLabel == null)
      {
        var lblHelpText = new StringValueWrapper("Due datetime for receiving clarifications, errors and omissions ");
        
        _spnClarificationsErrorsAndOmissionsDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnClarificationsErrorsAndOmissionsDateLabel") {
          Controller = this,
          Id="spnClarificationsErrorsAndOmissionsDateLabel",
          CssClass="DossierMainInfoDetailBoxTitleLabel",
          IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate { return new System.Nullable<System.Boolean>(Model.DueDateForReceivingClarificationsErrorsAndOmissions.HasValue); }),
          ParentElement= _divRequestClarificationErrorsAndOmissions,
          HelpText=lblHelpText,
          Title = lblHelpText,
          Text=lblHelpText
        };
        
        
        // The label uses the same argument-to-attribute handling as the spacer literal. Here it
        // depends on whether the text wrapper is a StringFormatValueWrapper.
        if (_spnClarificationsErrorsAndOmissionsDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          List<object> sentenceDelegateList = new List<object>();
          var sentenceDelegate = _spnClarificationsErrorsAndOmissionsDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in sentenceDelegate.Values)
          {
            sentenceDelegateList.Add(new
            {
              Id = string.Empty,
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          _spnClarificationsErrorsAndOmissionsDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDelegateList);
        }
        
        AddViewElementInstance("ClarificationsErrorsAndOmissionsDateLabel", _spnClarificationsErrorsAndOmissionsDateLabel);
      }
    }
    /// <summary>
    /// Builds a disabled date-and-time box for the clarifications due date, following the pattern
    /// of the opening-date box. It is visible whenever that date has a value.
    /// </summary>
    public virtual void InitializeClarificationsErrorsAndOmissionsDateElement() {
      if (_dtmbClarificationsErrorsAndOmissionsDate == null)
      {
        var lblHelpText = new StringValueWrapper("");
        
        _dtmbClarificationsErrorsAndOmissionsDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbClarificationsErrorsAndOmissionsDate") {
          Controller = this,
          Id="dtmbClarificationsErrorsAndOmissionsDate",
          Name="null",
          ValueNode=delegate { return Model.DueDateForReceivingClarificationsErrorsAndOmissions; },
          IsVisible=new DelegateValueWrapper<System.Boolean?>(delegate { return Model.DueDateForReceivingClarificationsErrorsAndOmissions.HasValue; }),
          IsEnabled = false,
          ParentElement= _divRequestClarificationErrorsAndOmissions,
          HelpText=lblHelpText,
          Title = lblHelpText,
          Value=Model.DueDateForReceivingClarificationsErrorsAndOmissions, TimeZoneCode=Model.TimeZoneCode, Pattern=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateAndTime
        };
        
        // Working-hours validation is evaluated once, for the key
        // "Model_DueDateForReceivingClarificationsErrorsAndOmissions".
        _dtmbClarificationsErrorsAndOmissionsDate.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbClarificationsErrorsAndOmissionsDate, "Model_DueDateForReceivingClarificationsErrorsAndOmissions"));
        
        // The "_txt" identifier is given only to a present, enabled node, as with the opening
        // date.
        if(!object.ReferenceEquals(Model.DueDateForReceivingClarificationsErrorsAndOmissions, null) && Model.DueDateForReceivingClarificationsErrorsAndOmissions.IsEnabled)
        {
          var nodeId = new MVCViewElementNodeIdentifier(Model.DueDateForReceivingClarificationsErrorsAndOmissions);
          nodeId.Name = "dtmbClarificationsErrorsAndOmissionsDate_txt";
          Model.DueDateForReceivingClarificationsErrorsAndOmissions.NodeId = nodeId;
        }
        
        AddViewElementInstance("ClarificationsErrorsAndOmissionsDate", _dtmbClarificationsErrorsAndOmissionsDate);
      }
    }
    /// <summary>
    /// The chart container is floated right inside the main info detail box. Its field is set
    /// before the child initializers run so that they take it as their parent.
    /// </summary>
    public virtual void InitializeRequestInformationBubbleChartElement() {
      if (_divRequestInformationBubbleChart == null)
      {
        _divRequestInformationBubbleChart = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
          Controller = this,
          Id="divRequestInformationBubbleChart",
          CssClass="pull-right ProcedureDetailSuppliersChart",
          ParentElement= _divRequestMainInfoDetailBoxContainer
        };
        // The label is added before the include, which fixes the order of the two children.
        _divRequestInformationBubbleChart.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeBubbleChartLabelElement();
        _divRequestInformationBubbleChart.ChildElements.Add(_lblBubbleChartLabel);
        InitializeBubbleChartIncludeElement();
        _divRequestInformationBubbleChart.ChildElements.Add(_incBubbleChartInclude);
        
        AddViewElementInstance("RequestInformationBubbleChart", _divRequestInformationBubbleChart);
      }
    }
    /// <summary>
    /// Builds the static caption above the chart. The one literal wrapper is shared by help text,
    /// title and text.
    /// </summary>
    public virtual void InitializeBubbleChartLabelElement() {
      if (_lblBubbleChartLabel == null)
      {
        var lblHelpText = new StringValueWrapper("FORNECEDORES");
        
        _lblBubbleChartLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerWorkArea.lblBubbleChartLabel") {
          Controller = this,
          Id="lblBubbleChartLabel",
          CssClass="Grey_2 TextRules7",
          ParentElement= _divRequestInformationBubbleChart,
          HelpText=lblHelpText,
          Title = lblHelpText,
          Text=lblHelpText
        };
        
        
        // Caption arguments are exposed as data-sentencevalues only if the text is a
        // StringFormatValueWrapper.
        if (_lblBubbleChartLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          List<object> sentenceDelegateList = new List<object>();
          var sentenceDelegate = _lblBubbleChartLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in sentenceDelegate.Values)
          {
            sentenceDelegateList.Add(new
            {
              Id = string.Empty,
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          _lblBubbleChartLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDelegateList);
        }
        
        AddViewElementInstance("BubbleChartLabel", _lblBubbleChartLabel);
      }
    }
    /// <summary>
    /// Embeds the bubble chart page as an include that is typed by its controller, its model and
    /// this work area's model. The include targets the "MainForm" render element.
    /// </summary>
    public virtual void InitializeBubbleChartIncludeElement() {
      if (_incBubbleChartInclude == null)
      {
        _incBubbleChartInclude = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BubbleChartPageController, BubbleChartPageModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("") {
          Controller = this,
          Id="incBubbleChartInclude",
          Name="null",
          ParentElement= _divRequestInformationBubbleChart,
          RenderElementId= "MainForm"
        };
        // The model creator is attached after construction and receives the current Model, so the
        // included page's model is built from this work area's data.
        _incBubbleChartInclude.ModelCreator=new BuyerWorkAreaBubbleChartIncludeModelCreator(Model);


        // Registering the include under "BubbleChartInclude" lets it be looked up by that key like
        // the other elements.
        AddViewElementInstance("BubbleChartInclude", _incBubbleChartInclude);
      }
    }
    #endregion
  }
}
