/*
 * Builds, on demand, part of the view element tree of the comparative analysis edit screen. It
 * covers two read-only date boxes bound to the model's request deadline and expected award dates,
 * the table row and cell that hold the award date with its label, and the right-hand resume area
 * whose total value container holds a title span and line breaks. Each initializer here returns at
 * once if its backing field is already set. Otherwise it creates the element, stores it in the
 * field, builds and appends its children in order, and registers it by key through
 * AddViewElementInstance. Each parent is stored before its children are built, so children read a
 * non-null parent field when they set ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Common.Helpers;
    using Common.Models;
    using Mvc;
    using Mvc.Models;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        
        /// <summary>
        /// Creates the disabled date box for the request deadline and binds it to
        /// Model.RequestDeadlineDate, both as a Value assigned now and as a ValueNode delegate.
        /// When that model node exists and is enabled, it also links the node back to the box
        /// through a NodeId.
        /// </summary>
        public virtual void InitializeRequestDeadlineDateValueElement()
        {
            // The null check makes the method idempotent: the box is built once per controller
            // instance, and later calls leave the stored one untouched.
            if ((this._dtmbRequestDeadlineDateValue == null))
            {
                // One empty wrapper instance serves as both HelpText and Title, so the two share
                // the same object and are empty strings.
                StringValueWrapper helpLabel = new StringValueWrapper("");
                ComparativeAnalysisEditControllerGenerated thisController = this;
                // The constructor argument is the element's full dotted path, while Id and Name
                // below use only its last segment.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbRequestDeadlineDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisEdit.dtmbRequestDeadlineDateValue");
                dtmbRequestDeadlineDateValue.Controller = this;
                dtmbRequestDeadlineDateValue.Id = "dtmbRequestDeadlineDateValue";
                dtmbRequestDeadlineDateValue.Name = "dtmbRequestDeadlineDateValue";
                // The delegate reads Model.RequestDeadlineDate each time it is invoked, so it
                // follows the model at that moment, unlike Value below, which is assigned once
                // during initialization.
                dtmbRequestDeadlineDateValue.ValueNode = delegate ()
                {
                    return this.Model.RequestDeadlineDate;
                }
                ;
                dtmbRequestDeadlineDateValue.CssClass = "ResumeField";
                // The box is disabled, so this screen presents the deadline only as resume data
                // styled ResumeField.
                dtmbRequestDeadlineDateValue.IsEnabled = false;
                // The parent is read from the deadline row's cell field as it stands at call time.
                // This method should run from that cell's initializer after the field is set;
                // otherwise ParentElement stays null, and the null guard means a later call does
                // not set it again.
                dtmbRequestDeadlineDateValue.ParentElement = this._trRequestDeadlineDateRowTdCell1;
                dtmbRequestDeadlineDateValue.HelpText = helpLabel;
                dtmbRequestDeadlineDateValue.Title = helpLabel;
                dtmbRequestDeadlineDateValue.Value = this.Model.RequestDeadlineDate;
                // Storing the field here, before the working-hours and NodeId steps, means
                // ValidateWorkingHours and AddViewElementInstance receive the stored instance
                // through the field.
                thisController._dtmbRequestDeadlineDateValue = dtmbRequestDeadlineDateValue;
                // ValidateWorkingHours runs once, now, with the box and the key
                // "Model_RequestDeadlineDate". Its result goes into a BooleanValueWrapper built
                // from that value, unlike the delegate wrappers used for row visibility.
                this._dtmbRequestDeadlineDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbRequestDeadlineDateValue, "Model_RequestDeadlineDate"));
                // The NodeId link is set only when the model node exists and is itself enabled. A
                // null node skips the block, and a disabled node keeps whatever NodeId it had; the
                // box's own IsEnabled is false either way.
                if (((object.ReferenceEquals(this.Model.RequestDeadlineDate, null) == false) 
                            && this.Model.RequestDeadlineDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.RequestDeadlineDate);
                    // The identifier name is the box's Name plus "_txt", giving
                    // "dtmbRequestDeadlineDateValue_txt".
                    nodeId.Name = "dtmbRequestDeadlineDateValue_txt";
                    this.Model.RequestDeadlineDate.NodeId = nodeId;
                }
                // Registers under "RequestDeadlineDateValue", which is the field name without its
                // underscore and "dtmb" prefix.
                this.AddViewElementInstance("RequestDeadlineDateValue", this._dtmbRequestDeadlineDateValue);
            }
        }
        
        /// <summary>
        /// Builds the table row for the expected award date inside the left side table of the
        /// resume, with one cell that holds the label and the date box.
        /// </summary>
        public virtual void InitializeRequestExpectedAwardDateRowElement()
        {
            if ((this._trRequestExpectedAwardDateRow == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                MVCViewTableRow trRequestExpectedAwardDateRow = new MVCViewTableRow(null);
                trRequestExpectedAwardDateRow.Controller = this;
                trRequestExpectedAwardDateRow.Id = "trRequestExpectedAwardDateRow";
                // Visibility is a delegate, evaluated whenever IsVisible is read, so the row shows
                // only while RequestExpectedAwardDate has a value. A date set after initialization
                // makes the row visible without rebuilding it.
                trRequestExpectedAwardDateRow.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    return new System.Nullable<bool>(this.Model.RequestExpectedAwardDate.HasValue);
                }
                );
                trRequestExpectedAwardDateRow.ParentElement = this._tblComparativeAnalysisResumeLeftSide;
                // The row is stored in its field before the cell is built, because the cell
                // initializer reads this field for its ParentElement.
                thisController._trRequestExpectedAwardDateRow = trRequestExpectedAwardDateRow;
                // The cell collection is created fresh here, and the cell is appended after its
                // initializer returns.
                this._trRequestExpectedAwardDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRequestExpectedAwardDateRowCell1Element();
                this._trRequestExpectedAwardDateRow.Cells.Add(this._trRequestExpectedAwardDateRowTdCell1);
                this.AddViewElementInstance("RequestExpectedAwardDateRow", this._trRequestExpectedAwardDateRow);
            }
        }
        
        /// <summary>
        /// Builds the row's first cell and fills it with two children, in order: the "Expected
        /// Award Approval Date: " label span first, then the read-only date box.
        /// </summary>
        public virtual void InitializeRequestExpectedAwardDateRowCell1Element()
        {
            if ((this._trRequestExpectedAwardDateRowTdCell1 == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRequestExpectedAwardDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                trRequestExpectedAwardDateRowTdCell1.Controller = this;
                // The cell's Id joins the row Id and "tdCell1" with an underscore, while its
                // registration key below is "RequestExpectedAwardDateRowCell1".
                trRequestExpectedAwardDateRowTdCell1.Id = "trRequestExpectedAwardDateRow_tdCell1";
                trRequestExpectedAwardDateRowTdCell1.ParentElement = this._trRequestExpectedAwardDateRow;
                // Stored before the children are built, so the label and the date box both find
                // this cell in the field when they set their parent.
                thisController._trRequestExpectedAwardDateRowTdCell1 = trRequestExpectedAwardDateRowTdCell1;
                this._trRequestExpectedAwardDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRequestExpectedAwardDateTitleElement();
                this._trRequestExpectedAwardDateRowTdCell1.ChildElements.Add(this._spnRequestExpectedAwardDateTitle);
                this.InitializeRequestExpectedAwardDateValueElement();
                this._trRequestExpectedAwardDateRowTdCell1.ChildElements.Add(this._dtmbRequestExpectedAwardDateValue);
                this.AddViewElementInstance("RequestExpectedAwardDateRowCell1", this._trRequestExpectedAwardDateRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the label span for the expected award date; the same string wrapper serves as
        /// its text, title and help text.
        /// </summary>
        public virtual void InitializeRequestExpectedAwardDateTitleElement()
        {
            if ((this._spnRequestExpectedAwardDateTitle == null))
            {
                StringValueWrapper helpLabel = new StringValueWrapper("Expected Award Approval Date: ");
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnRequestExpectedAwardDateTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnRequestExpectedAwardDateTitle");
                spnRequestExpectedAwardDateTitle.Controller = this;
                spnRequestExpectedAwardDateTitle.Id = "spnRequestExpectedAwardDateTitle";
                spnRequestExpectedAwardDateTitle.CssClass = "ResumeLabel";
                spnRequestExpectedAwardDateTitle.ParentElement = this._trRequestExpectedAwardDateRowTdCell1;
                spnRequestExpectedAwardDateTitle.HelpText = helpLabel;
                spnRequestExpectedAwardDateTitle.Title = helpLabel;
                spnRequestExpectedAwardDateTitle.Text = helpLabel;
                thisController._spnRequestExpectedAwardDateTitle = spnRequestExpectedAwardDateTitle;
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty format and the value, or an empty string when absent. The list is then
                // serialized into the data-sentencevalues attribute. For values "A" and a missing
                // one, the list holds {format "", value "A"} and {format "", value ""}.
                if ((this._spnRequestExpectedAwardDateTitle.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = (this._spnRequestExpectedAwardDateTitle.Text as StringFormatValueWrapper);
                    foreach (var item in formatWrapper.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
);
                    }
                    this._spnRequestExpectedAwardDateTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
                this.AddViewElementInstance("RequestExpectedAwardDateTitle", this._spnRequestExpectedAwardDateTitle);
            }
        }
        
        /// <summary>
        /// Follows the same steps as the deadline box, bound to Model.RequestExpectedAwardDate. Its
        /// parent is the award date row's cell, its working-hours key is
        /// "Model_RequestExpectedAwardDate" and its NodeId name is
        /// "dtmbRequestExpectedAwardDateValue_txt".
        /// </summary>
        public virtual void InitializeRequestExpectedAwardDateValueElement()
        {
            if ((this._dtmbRequestExpectedAwardDateValue == null))
            {
                StringValueWrapper helpLabel = new StringValueWrapper("");
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbRequestExpectedAwardDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisEdit.dtmbRequestExpectedAwardDateValue");
                dtmbRequestExpectedAwardDateValue.Controller = this;
                dtmbRequestExpectedAwardDateValue.Id = "dtmbRequestExpectedAwardDateValue";
                dtmbRequestExpectedAwardDateValue.Name = "dtmbRequestExpectedAwardDateValue";
                // Reads the model on each call, so later reads see the current award date node,
                // while Value keeps the node assigned during initialization.
                dtmbRequestExpectedAwardDateValue.ValueNode = delegate ()
                {
                    return this.Model.RequestExpectedAwardDate;
                }
                ;
                dtmbRequestExpectedAwardDateValue.CssClass = "ResumeField";
                // Disabled like the deadline box, so the award date is shown but not edited here.
                dtmbRequestExpectedAwardDateValue.IsEnabled = false;
                dtmbRequestExpectedAwardDateValue.ParentElement = this._trRequestExpectedAwardDateRowTdCell1;
                dtmbRequestExpectedAwardDateValue.HelpText = helpLabel;
                dtmbRequestExpectedAwardDateValue.Title = helpLabel;
                dtmbRequestExpectedAwardDateValue.Value = this.Model.RequestExpectedAwardDate;
                thisController._dtmbRequestExpectedAwardDateValue = dtmbRequestExpectedAwardDateValue;
                this._dtmbRequestExpectedAwardDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbRequestExpectedAwardDateValue, "Model_RequestExpectedAwardDate"));
                // A null award date node skips the link, and so does a node whose IsEnabled is
                // false.
                if (((object.ReferenceEquals(this.Model.RequestExpectedAwardDate, null) == false) 
                            && this.Model.RequestExpectedAwardDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.RequestExpectedAwardDate);
                    nodeId.Name = "dtmbRequestExpectedAwardDateValue_txt";
                    this.Model.RequestExpectedAwardDate.NodeId = nodeId;
                }
                this.AddViewElementInstance("RequestExpectedAwardDateValue", this._dtmbRequestExpectedAwardDateValue);
            }
        }
        
        /// <summary>
        /// Builds the right-hand div of the resume area, placed under
        /// _divComparativeAnalysisResume, with two children in order: the total value container,
        /// then the exportable-on-connect div.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeRightSideDivElement()
        {
            if ((this._divComparativeAnalysisResumeRightSideDiv == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divComparativeAnalysisResumeRightSideDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                divComparativeAnalysisResumeRightSideDiv.Controller = this;
                divComparativeAnalysisResumeRightSideDiv.Id = "divComparativeAnalysisResumeRightSideDiv";
                divComparativeAnalysisResumeRightSideDiv.CssClass = "ComparativeAnalysisResumeRightSideDiv";
                divComparativeAnalysisResumeRightSideDiv.ParentElement = this._divComparativeAnalysisResume;
                // Stored before the children are built, because the total value container
                // initializer reads this field for its parent.
                thisController._divComparativeAnalysisResumeRightSideDiv = divComparativeAnalysisResumeRightSideDiv;
                this._divComparativeAnalysisResumeRightSideDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTotalValueContainerElement();
                this._divComparativeAnalysisResumeRightSideDiv.ChildElements.Add(this._divTotalValueContainer);
                // Built after the total value container, so it follows that container in
                // ChildElements.
                this.InitializeExportableOnConnectDivElement();
                this._divComparativeAnalysisResumeRightSideDiv.ChildElements.Add(this._divExportableOnConnectDiv);
                this.AddViewElementInstance("ComparativeAnalysisResumeRightSideDiv", this._divComparativeAnalysisResumeRightSideDiv);
            }
        }
        
        /// <summary>
        /// Builds the container for the total awarded value with five children in this order: the
        /// title span, three line breaks, and then the element from
        /// InitializeTotalValueNumericElement.
        /// </summary>
        public virtual void InitializeTotalValueContainerElement()
        {
            if ((this._divTotalValueContainer == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTotalValueContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                divTotalValueContainer.Controller = this;
                divTotalValueContainer.Id = "divTotalValueContainer";
                divTotalValueContainer.CssClass = "TotalValueContainer";
                divTotalValueContainer.ParentElement = this._divComparativeAnalysisResumeRightSideDiv;
                // Stored first so the title, the breaks and the numeric element can each take this
                // div as their ParentElement.
                thisController._divTotalValueContainer = divTotalValueContainer;
                this._divTotalValueContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTotalValueTitleElement();
                this._divTotalValueContainer.ChildElements.Add(this._spnTotalValueTitle);
                this.InitializeTotalValueContainerBr1Element();
                this._divTotalValueContainer.ChildElements.Add(this._divTotalValueContainerBrkBr1);
                this.InitializeTotalValueContainerBr2Element();
                this._divTotalValueContainer.ChildElements.Add(this._divTotalValueContainerBrkBr2);
                this.InitializeTotalValueContainerBr3Element();
                this._divTotalValueContainer.ChildElements.Add(this._divTotalValueContainerBrkBr3);
                // Added last, so in ChildElements the numeric element sits after the title and the
                // three breaks.
                this.InitializeTotalValueNumericElement();
                this._divTotalValueContainer.ChildElements.Add(this._cbxTotalValueNumeric);
                this.AddViewElementInstance("TotalValueContainer", this._divTotalValueContainer);
            }
        }
        
        /// <summary>
        /// Creates the "TOTAL AWARDED VALUE" title span, styled TotalValueTitle, with one wrapper
        /// as its text, title and help text. The format branch below works as in the award date
        /// label.
        /// </summary>
        public virtual void InitializeTotalValueTitleElement()
        {
            if ((this._spnTotalValueTitle == null))
            {
                StringValueWrapper helpLabel = new StringValueWrapper("TOTAL AWARDED VALUE");
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTotalValueTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnTotalValueTitle");
                spnTotalValueTitle.Controller = this;
                spnTotalValueTitle.Id = "spnTotalValueTitle";
                spnTotalValueTitle.CssClass = "TotalValueTitle";
                spnTotalValueTitle.ParentElement = this._divTotalValueContainer;
                spnTotalValueTitle.HelpText = helpLabel;
                spnTotalValueTitle.Title = helpLabel;
                spnTotalValueTitle.Text = helpLabel;
                thisController._spnTotalValueTitle = spnTotalValueTitle;
                if ((this._spnTotalValueTitle.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = (this._spnTotalValueTitle.Text as StringFormatValueWrapper);
                    foreach (var item in formatWrapper.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
);
                    }
                    // The attribute is written only inside the format branch, so for a plain
                    // string text this method sets no data-sentencevalues attribute.
                    this._spnTotalValueTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
                this.AddViewElementInstance("TotalValueTitle", this._spnTotalValueTitle);
            }
        }
        
        /// <summary>
        /// Creates the first of the container's line breaks, which carries only a controller, Id,
        /// parent and registration, with no text or children.
        /// </summary>
        public virtual void InitializeTotalValueContainerBr1Element()
        {
            if ((this._divTotalValueContainerBrkBr1 == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline divTotalValueContainerBrkBr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                divTotalValueContainerBrkBr1.Controller = this;
                // The Id is the container Id plus "_brkBr1", while the key passed to
                // AddViewElementInstance is "TotalValueContainerBr1".
                divTotalValueContainerBrkBr1.Id = "divTotalValueContainer_brkBr1";
                divTotalValueContainerBrkBr1.ParentElement = this._divTotalValueContainer;
                thisController._divTotalValueContainerBrkBr1 = divTotalValueContainerBrkBr1;
                this.AddViewElementInstance("TotalValueContainerBr1", this._divTotalValueContainerBrkBr1);
            }
        }
        
        /// <summary>
        /// Creates the second line break, identical to the first apart from the "Br2" suffix in its
        /// field, Id and registration key; its Id is "divTotalValueContainer_brkBr2".
        /// </summary>
        public virtual void InitializeTotalValueContainerBr2Element()
        {
            if ((this._divTotalValueContainerBrkBr2 == null))
            {
                ComparativeAnalysisEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline divTotalValueContainerBrkBr2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                divTotalValueContainerBrkBr2.Controller = this;
                divTotalValueContainerBrkBr2.Id = "divTotalValueContainer_brkBr2";
                divTotalValueContainerBrkBr2.ParentElement = this._divTotalValueContainer;
                // The null guard on this field means the break is created once, even if the
                // container initializer runs again.
                thisController._divTotalValueContainerBrkBr2 = divTotalValueContainerBrkBr2;
                this.AddViewElementInstance("TotalValueContainerBr2", this._divTotalValueContainerBrkBr2);
            }
        }
    }
}
