/*
 * Builds the view elements for one area of the invitation configuration page: for each category
 * row, a span showing the category code and description, a non-breaking-space spacer and a remove
 * image, plus a single buttons row under the category table. The three per-row methods take the
 * parent element, the row's category node and the row index, and return a new element on every
 * call. The buttons-row methods instead fill controller fields in a fixed nesting of row, then
 * cell, then div, then the add-categories link, and register each one by name. Each buttons-row
 * method is guarded by a null check, so calling it again leaves the existing element in place.
 * Visibility of the remove image and of the button div is computed by delegates that read the
 * current request state and the manually introduced categories node when they are evaluated.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class for MVC controller: InvitationConfigurationEditController
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {
        #region Element InitializeCategoryRowCell1CategoryCodeAndReferenceSpan of type MVCViewSpan

        /// <summary>
        /// Initialize span element
        /// </summary>
        /// <param name="parent">Span parent element</param>
        /// <param name="item">Current collection item</param>
        /// <param name="rowIdxCategoriesRepeater">Current collection item index</param>
        /// <returns>Returns the new instance of MVCViewSpan</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, int rowIdxCategoriesRepeater)
        {
            // The row index keeps the Id unique per row; for row 3 the Id is
            // "trCategoryRow_3_tdCell1_spnCategoryCodeAndReferenceSpan".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"trCategoryRow_{0}_tdCell1_spnCategoryCodeAndReferenceSpan"
                                , rowIdxCategoriesRepeater),
                ParentElement = parent
            }; 
            // The text is a format wrapper rather than a fixed string: the category code goes in
            // place of {0} and the description without parent in place of {1}. A code "A12" with
            // description "Roads" gives "A12 - Roads". The values are held as wrappers, not copied
            // strings, so the text is built from the node values when it is read.
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} - {1}" ),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CategoryCode,
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.CategoryDescriptionWithoutParent,
                })                    
            };
            // Text was set to a StringFormatValueWrapper just above, so this branch always runs
            // for the span.
            if(result.Text is StringFormatValueWrapper)
            {
                // Holds one entry per placeholder, in the same order as the format values, so
                // entry 0 matches {0} and entry 1 matches {1}. Each entry has an se field that is
                // always empty and an sv field holding the raw value.
                List<object> localizedSentences = new List<object>()
                        {
                            new {
                                // sv takes the code node's value as text, or an empty string when
                                // the node reports no value. An unset code therefore gives "" here
                                // and not the text "null".
                                se= string.Empty,
                                sv= ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CategoryCode).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CategoryCode).Value.ToString() : string.Empty
                            },
                            new {
                                se= string.Empty,
                                sv= ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.CategoryDescriptionWithoutParent).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.CategoryDescriptionWithoutParent).Value.ToString() : string.Empty
                            },
                        };

                // The list is serialized with a helper meant for HTML attribute content and stored
                // as data-sentencevalues on the span, so the separate parts travel with the
                // formatted text.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localizedSentences);
            }

            return result;
        }

        #endregion
        #region Element InitializeCategoryRowCell1Spacer of type MVCViewLiteral

        /// <summary>
        /// Initialize literal element
        /// </summary>
        /// <param name="parent">Literal parent element</param>
        /// <param name="item">Current collection item</param>
        /// <param name="rowIdxCategoriesRepeater">Current collection item index</param>
        /// <returns>Returns the new instance of MVCViewLiteral</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeCategoryRowCell1SpacerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, int rowIdxCategoriesRepeater)
        {
            // For row 0 the Id is "trCategoryRow_0_tdCell1_litSpacer", which puts it beside the
            // span of the same row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral()
            {
                Controller = this,
                Id = string.Format(@"trCategoryRow_{0}_tdCell1_litSpacer"
                                , rowIdxCategoriesRepeater),
                ParentElement = parent
            }; 
            // A plain string wrapper holding the HTML entity &nbsp;. Because this is not a
            // StringFormatValueWrapper, the check below fails and no data-sentencevalues attribute
            // is added to the spacer.
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;");
            
            if(result.Text is StringFormatValueWrapper)
            {
                List<object> localizedSentences = new List<object>();
 
                // This generic form builds one entry per format value: sv is the value when it has
                // one and an empty string otherwise, and se is always empty.
                var sentence = result.Text as StringFormatValueWrapper;
                foreach(var val in sentence.Values)
                {
                    localizedSentences.Add(new
                    {
                        se= string.Empty,
                        sv= val.HasValue? val.Value : string.Empty
                    });
                }

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localizedSentences);
            }

            return result;
        }

        #endregion
        #region Element InitializeRemoveCategoryImg of type MVCViewImage

        /// <summary>
        /// Initialize image element
        /// </summary>
        /// <param name="parent">Image parent element</param>
        /// <param name="item">Current collection item</param>
        /// <param name="rowIdxCategoriesRepeater">Current collection item index</param>
        /// <returns>Returns the new instance of MVCViewImage</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeRemoveCategoryImgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, int rowIdxCategoriesRepeater)
        {
            // The same wrapper instance is used as both HelpText and Title, so both show the same
            // text.
            var helpTextAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            // The constructor argument is the key string for the Alt text, and the row index makes
            // the Id unique, for example "imgRemoveCategoryImg_2". The IsVisible delegate runs
            // only when it is evaluated, not here. It returns true only when all four checks pass.
            // First, the row's IsFromBuyerDossier is not true, so null or false still shows the
            // image. Second and third, the request State is neither "InEditionAfterPublish" nor
            // "InEditionAfterClosedForReplies". Fourth, the ManuallyIntroducedCategories node is
            // enabled. The image source is built from the relative path through
            // GenerateContentUrl.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.InvitationConfigurationEdit.imgRemoveCategoryImg@Alt")
            {
                Controller = this,
                Id = string.Format(@"imgRemoveCategoryImg_{0}"
                                , rowIdxCategoriesRepeater),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).IsFromBuyerDossier).Value, true) && !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequest).Value).State).Value, "InEditionAfterPublish") && !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequest).Value).State).Value, "InEditionAfterClosedForReplies") && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode>>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequestInvitations).Value).ManuallyIntroducedCategories).IsEnabled ;}),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove"),
                ParentElement = parent,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\clear.png"))
            };
            // Clicking sends an AJAX GET to the RemoveCategory action of this controller in the
            // same area, with BlockForm set. The categoryId argument is read from the row's entity
            // Id at this point, so each row's image removes its own category.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
               AreaName = AREA_NAME, ControllerName = "InvitationConfigurationEdit", ActionName="RemoveCategory", UseAjax=true, BlockForm=true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="categoryId", Value=((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Id}})
            });
            //Configure the instance
            GetServiceActionConfiguration(new List<string>{"InvitationConfigurationEdit.RemoveCategory"}, result);

            // A new image is returned on every call. Unlike the buttons-row elements below, it is
            // neither stored in a field nor registered with AddViewElementInstance.
            return result;
        }

        #endregion 
        #region Element InitializeCategoryInvitationTableGridCategoriesButtonsRow of type MVCViewTableRow

        /// <summary>
        /// Initializes tr element
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowElement()
        {
            // The row is created only while the field is null. Once it exists, later calls return
            // at once without rebuilding the row or registering it again.
            if(this._tblCategoryInvitationTableGridTrCategoriesButtonsRow == null)
            {
                // ParentElement reads _tblCategoryInvitationTableGrid as it is at this moment. If
                // the table field has not been set yet, the row keeps a null parent.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblCategoryInvitationTableGrid_trCategoriesButtonsRow",
                    ParentElement = this._tblCategoryInvitationTableGrid
                };
                // The cell collection must exist before the cell is added below, otherwise the Add
                // call would have nothing to add to.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // The row field is assigned before this call, so the cell built here picks up the
                // row as its ParentElement.
                InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element();
                // This adds whatever the cell field holds after the call. On a repeat call the
                // cell's null guard leaves the existing cell in that field.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells.Add(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1);
                
                // The row is registered under this name only after its cell has been attached, so
                // the registered element is already complete.
                AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRow", this._tblCategoryInvitationTableGridTrCategoriesButtonsRow);
            }
        }

        #endregion 
        #region Element InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1 of type MVCViewTableCell

        /// <summary>
        /// Initializes td element
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element()
        {
            // Same guard pattern as the row: the cell is built and registered only once per
            // controller instance.
            if(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 == null)
            {
                // ParentElement reads the row field. When this method is called on its own before
                // the row exists, the cell gets a null parent.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1",
                    ParentElement = this._tblCategoryInvitationTableGridTrCategoriesButtonsRow
                };
                // The child collection is created here so the div can be added to it after it is
                // initialized.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The cell field is set first, so the div created by this call is parented to this
                // cell.
                InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element();
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1.ChildElements.Add(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1);
                
                // Registers the cell, which now holds its div, under its own name.
                AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRowCell1", this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1);
            }
        }

        #endregion 
        #region Element InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1 of type MVCViewDiv

        /// <summary>
        /// Initializes div element
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element()
        {
            // Built only once; later calls keep the existing div and its visibility delegate.
            if(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 == null)
            {
                // The visibility delegate uses the same request-state and enabled checks as the
                // remove image, but has no per-row buyer-dossier check. For example, a request in
                // state "InEditionAfterPublish" hides both this div and every remove image.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = @"tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1_divDiv1", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequest).Value).State).Value, "InEditionAfterPublish") && !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequest).Value).State).Value, "InEditionAfterClosedForReplies") && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode>>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentRequestInvitations).Value).ManuallyIntroducedCategories).IsEnabled ;}),
                    ParentElement = this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1
                };
                // The children collection must exist before the add-categories link is attached
                // below.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The div field is set before this call, so code in this method that reads the div
                // field finds the div already created.
                InitializeAddNewCategoriesElement();
                // This adds whatever _lnkAddNewCategories holds after the initialization call
                // above, so that call must run first.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1.ChildElements.Add(this._lnkAddNewCategories);
                
                // Registers the div last, after its link has been attached, which completes the
                // row, cell, div and link chain.
                AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRowCell1Div1", this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1);
            }
        }

        #endregion 
    }
}
