/*
 * Builds part of an edit form's view tree on demand: table rows, cells, labels and a text box tied
 * to values of the current auction request and the current request. Each Initialize method creates
 * its element only while its backing field is still null. It wires the element to this controller
 * and its parent, then registers it by name through AddViewElementInstance, so repeated calls
 * reuse the first instance. A row initializer assigns its own field before building cells one to
 * three in order, and each cell builds its child before adding it; since children copy their
 * parent's field, a parent must be built before its children. Enabled model values also receive a
 * node identifier that names the element showing them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Reflection.Invocation;
using Fenlalio.CommonLibrary.MvcBase.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Filters;
using AlneDex.BLTemplate.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Common.Filters.CriteriaClauses;
using AlneDex.BLTemplate.Services.Contracts.Filters.CriteriaClauses;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region Class methods

        #region TitleReference_FieldElement methods

        /// <summary>
        /// Builds the reference text box; the cell two field of the title reference row should
        /// already be set, otherwise ParentElement is captured as null and never updated here.
        /// </summary>
        public virtual void InitializeTitleReference_FieldElement()
        {
            // The null guard makes this idempotent: a second call neither rebuilds the box nor
            // registers it twice.
            if (this._txtTitleReference_Field == null)
            {
                StringValueWrapper helpTextExpression = new StringValueWrapper("");
                // ValueNode is a lambda that rereads the reference each time it runs, whereas
                // Value holds the reference read now. Input is limited to 50 characters, and the
                // same help wrapper instance serves as both help text and title.
                this._txtTitleReference_Field = new MVCViewTextBox(@"BusinessLine.Eauctions.EAuctionRequestEdit.txtTitleReference_Field")
                {
                    Controller = this,
                    Id = "txtTitleReference_Field",
                    Name = @"txtTitleReference_Field",
                    ValueNode = () => this.Model.CurrentEAuctionRequest.Value.Reference,
                    ParentElement = this._trTitleReference_ContainerTdCell2,
                    HelpText = helpTextExpression,
                    Title = helpTextExpression,
                    Value = this.Model.CurrentEAuctionRequest.Value.Reference,
                    MaxLength = 50,
                    ValueMode = RenderValueMode.Model
                };

                // The associated label is assigned from its field as it stands at this moment; if
                // that label has not been built yet, null is stored.
                this._txtTitleReference_Field.AssociatedLabel = this._lblSelectQuestionnaireSource_Container_Label;

                // The node identifier is attached only when the request has a value, its reference
                // is not null and that reference is enabled; in every other case the model node
                // keeps its existing NodeId.
                if (this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.Reference != null && this.Model.CurrentEAuctionRequest.Value.Reference.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.Reference);
                    nodeIdentifier.Name = @"txtTitleReference_Field";
                    // The label formats to "Please select the type of questionnaire import:"
                    // because the single parameter ":" fills {0}.
                    nodeIdentifier.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Please select the type of questionnaire import {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblSelectQuestionnaireSource_Container_Label");
                    this.Model.CurrentEAuctionRequest.Value.Reference.NodeId = nodeIdentifier;
                }

                // Registration happens last, so the registered box already carries its label and
                // the model node has its identifier.
                this.AddViewElementInstance("TitleReference_Field", this._txtTitleReference_Field);
            }
        }

        #endregion

        #region TitleReference_ContainerCell3Element methods

        /// <summary>
        /// Builds an empty validation cell; its parent is read from the title reference row field,
        /// so that row must exist first for the link to be set.
        /// </summary>
        public virtual void InitializeTitleReference_ContainerCell3Element()
        {
            if (this._trTitleReference_ContainerTdCell3 == null)
            {
                this._trTitleReference_ContainerTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trTitleReference_Container_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trTitleReference_Container
                };
                
                this.AddViewElementInstance("TitleReference_ContainerCell3", this._trTitleReference_ContainerTdCell3);
            }
        }

        #endregion

        #region RequestInformation_ContainerElement methods

        /// <summary>
        /// Builds the request information row and fills it with its three cells, as the overview
        /// describes for row initializers.
        /// </summary>
        public virtual void InitializeRequestInformation_ContainerElement()
        {
            if (this._trRequestInformation_Container == null)
            {
                // The IsVisible lambda reads the reference's visibility when invoked, not at
                // construction, so it follows later model changes.
                this._trRequestInformation_Container = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRequestInformation_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.Reference.IsVisible),
                    ParentElement = this._tblAuctionSettingsTable
                };

                // The cell collection must exist before the Add calls below, which would otherwise
                // operate on null.
                this._trRequestInformation_Container.Cells = new MVCViewTableCellCollection();

                // Each cell is built and then added, so column order is label cell, field cell,
                // validation cell; the row field is already set, so every cell gets it as parent.
                this.InitializeRequestInformation_ContainerCell1Element();
                this._trRequestInformation_Container.Cells.Add(_trRequestInformation_ContainerTdCell1);
                this.InitializeRequestInformation_ContainerCell2Element();
                this._trRequestInformation_Container.Cells.Add(_trRequestInformation_ContainerTdCell2);
                this.InitializeRequestInformation_ContainerCell3Element();
                this._trRequestInformation_Container.Cells.Add(_trRequestInformation_ContainerTdCell3);

                this.AddViewElementInstance("RequestInformation_Container", this._trRequestInformation_Container);
            }
        }

        #endregion

        #region RequestInformation_ContainerCell1Element methods

        public virtual void InitializeRequestInformation_ContainerCell1Element()
        {
            if (this._trRequestInformation_ContainerTdCell1 == null)
            {
                // Label cell; "NoWrapText" joins "Label" as a second CSS class.
                this._trRequestInformation_ContainerTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRequestInformation_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = this._trRequestInformation_Container
                };

                // The child collection is created before the label initializer runs, since the
                // label is added to it right after.
                this._trRequestInformation_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRequestInformation_LabelElement();
                this._trRequestInformation_ContainerTdCell1.ChildElements.Add(_lblRequestInformation_Label);

                this.AddViewElementInstance("RequestInformation_ContainerCell1", this._trRequestInformation_ContainerTdCell1);
            }
        }

        #endregion

        #region RequestInformation_LabelElement methods

        public virtual void InitializeRequestInformation_LabelElement()
        {
            if (this._lblRequestInformation_Label == null)
            {
                // The format "Request Information{0}" with parameter ":" renders "Request
                // Information:". Help text and title share this wrapper, while Text receives its
                // own equal wrapper.
                StringFormatValueWrapper labelTextExpression = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Request Information{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                // AssociatedElementId links this label to the field label with id
                // "lblRequestInformation_Field", which the next cell builds.
                this._lblRequestInformation_Label = new MVCViewLabel(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblRequestInformation_Label")
                {
                    Controller = this,
                    Id = "lblRequestInformation_Label",
                    ParentElement = this._trRequestInformation_ContainerTdCell1,
                    HelpText = labelTextExpression,
                    Title = labelTextExpression,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Request Information{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) },
                    AssociatedElementId = "lblRequestInformation_Field"
                };

                // Text was assigned a format wrapper just above, so this block runs whenever the
                // label is first built.
                if (this._lblRequestInformation_Label.Text is StringFormatValueWrapper)
                {
                    StringValueWrapper sentenceParameter = new StringValueWrapper(":");
                    // Produces one entry with an empty Key and Value ":", and that list is
                    // serialized into the data-sentencevalues attribute.
                    var sentenceParametersList = new List<object> { new { Key = string.Empty, Value = sentenceParameter.HasValue ? sentenceParameter.Value.ToString() : string.Empty } };
                    this._lblRequestInformation_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersList);
                }

                this.AddViewElementInstance("RequestInformation_Label", this._lblRequestInformation_Label);
            }
        }

        #endregion

        #region RequestInformation_ContainerCell2Element methods

        public virtual void InitializeRequestInformation_ContainerCell2Element()
        {
            if (this._trRequestInformation_ContainerTdCell2 == null)
            {
                // Field cell holding the displayed request reference.
                this._trRequestInformation_ContainerTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRequestInformation_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trRequestInformation_Container
                };

                this._trRequestInformation_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRequestInformation_FieldElement();
                this._trRequestInformation_ContainerTdCell2.ChildElements.Add(_lblRequestInformation_Field);

                this.AddViewElementInstance("RequestInformation_ContainerCell2", this._trRequestInformation_ContainerTdCell2);
            }
        }

        #endregion

        #region RequestInformation_FieldElement methods

        public virtual void InitializeRequestInformation_FieldElement()
        {
            if (this._lblRequestInformation_Field == null)
            {
                // A null sentence code is passed, because the text comes from the model rather
                // than a fixed sentence.
                this._lblRequestInformation_Field = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "lblRequestInformation_Field",
                    ValueNode = () => this.Model.CurrentRequest.Value.Reference,
                    ParentElement = this._trRequestInformation_ContainerTdCell2
                };
                
                // Text is the model reference only when the request has a value and that reference
                // HasValue; otherwise Text is null and the next check fails.
                this._lblRequestInformation_Field.Text = 
                    this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.Reference.HasValue ? this.Model.CurrentRequest.Value.Reference : null;
                    
                // Reached only when the model reference is itself a format wrapper.
                if (this._lblRequestInformation_Field.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParametersList = new List<object>();
                    StringFormatValueWrapper textFormat = this._lblRequestInformation_Field.Text as StringFormatValueWrapper;
                    // Each parameter becomes an entry with an empty Key. For example, parameters
                    // "A" and one with no value yield Values "A" and "".
                    foreach (IValueWrapper<string> parameter in textFormat.Values)
                    {
                        sentenceParametersList.Add(new { Key = string.Empty, Value = parameter.HasValue ? parameter.Value : string.Empty });
                    }

                    this._lblRequestInformation_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersList);
                }
                
                // Unlike the title box, this identifier carries only a name, with no label or
                // sentence code.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.Reference != null && this.Model.CurrentRequest.Value.Reference.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.Reference);
                    nodeIdentifier.Name = @"lblRequestInformation_Field";
                    this.Model.CurrentRequest.Value.Reference.NodeId = nodeIdentifier;
                }

                this.AddViewElementInstance("RequestInformation_Field", this._lblRequestInformation_Field);
            }
        }

        #endregion

        #region RequestInformation_ContainerCell3Element methods

        /// <summary>
        /// Builds the empty validation cell that ends the request information row; the row field
        /// was assigned before this call, so the parent is set.
        /// </summary>
        public virtual void InitializeRequestInformation_ContainerCell3Element()
        {
            if (this._trRequestInformation_ContainerTdCell3 == null)
            {
                this._trRequestInformation_ContainerTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRequestInformation_Container_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trRequestInformation_Container
                };
                
                this.AddViewElementInstance("RequestInformation_ContainerCell3", this._trRequestInformation_ContainerTdCell3);
            }
        }

        #endregion
        #endregion
    }
}
