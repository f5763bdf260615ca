/*
 * Builds, on first request, one branch of a controller's view-element tree: a category label, and
 * a cell holding a nested table whose two rows carry a category tag list and a link cell. Every
 * Initialize method here creates its element only while its backing field is null, sets
 * ParentElement from the parent's field, fills child collections by calling each child's
 * Initialize method before adding that child's field, and then registers the element under a key
 * through AddViewElementInstance. ParentElement is read when the element is built, so a parent
 * must be initialized first; otherwise the child gets a null parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// The same StringValueWrapper instance is assigned to HelpText, Title and Text, so all
        /// three share one value object. The parent is the Row0 Cell1 field, which has to be
        /// created before this runs.
        /// </summary>
        public virtual void InitializeCategoryLabelElement()
        {
            if (this._lblCategoryLabel == null)
            {
                StringValueWrapper labelCategoryLabelTextHelpTextTitleExpression_0 = new StringValueWrapper("UNSPSC Code:");
                {
                    this._lblCategoryLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblCategoryLabel")
                    {
                        Controller = this,
                        Id = "lblCategoryLabel",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1,
                        HelpText = labelCategoryLabelTextHelpTextTitleExpression_0,
                        Title = labelCategoryLabelTextHelpTextTitleExpression_0,
                        Text = labelCategoryLabelTextHelpTextTitleExpression_0
                    };
                    // This branch runs only when Text holds a StringFormatValueWrapper; in that
                    // case each of the wrapper's argument values is copied into the
                    // data-sentencevalues attribute.
                    if (this._lblCategoryLabel.Text is StringFormatValueWrapper)
                    {
                        var labelCategoryLabelAttributeDataSentencevaluesValues = new List<object>();
                        StringFormatValueWrapper labelCategoryLabelTextFormatWrapper = (this._lblCategoryLabel.Text as StringFormatValueWrapper);
                        foreach (IValueWrapper<string> format in labelCategoryLabelTextFormatWrapper.Values)
                        {
                            // Each argument becomes an object with an empty Key, and an argument
                            // with no value becomes an empty string; for example, two arguments
                            // where the second is unset give two entries, the second with an empty
                            // Value.
                            labelCategoryLabelAttributeDataSentencevaluesValues.Add(new
                            {
                                Key = string.Empty,
                                Value = (format.HasValue ? format.Value : string.Empty)
                            });
                        }
                        // The list is serialized as JSON through the library's attribute-oriented
                        // helper and stored as an HTML attribute on the label.
                        this._lblCategoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelCategoryLabelAttributeDataSentencevaluesValues);
                    }
                }
                // Registration sits inside the null check, so repeated calls neither rebuild nor
                // register the label a second time.
                this.AddViewElementInstance("CategoryLabel", this._lblCategoryLabel);
            }
        }

        /// <summary>
        /// Creates the second cell of Row0: half width, with the "Field" class, and parented to the
        /// Row0 field, which must already exist.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell2Element()
        {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell2",
                    CssClass = "Field",
                    Width = new System.Web.UI.WebControls.Unit("50%"),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0
                };
                {
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The child initializer has to run before the Add on the next line, or a null
                    // field would be added; if the table was built earlier, the existing instance
                    // is added instead.
                    this.InitializeTblCategoryTagElement();
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements.Add(_tblTblCategoryTag);
                }
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2);
            }
        }

        /// <summary>
        /// The nested table holds two rows, and the order of the Add calls fixes their order: the
        /// tag row comes first, then the link row.
        /// </summary>
        public virtual void InitializeTblCategoryTagElement()
        {
            if (this._tblTblCategoryTag == null)
            {
                this._tblTblCategoryTag = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTblCategoryTag",
                    CssClass = "Form",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2
                };
                {
                    this._tblTblCategoryTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializetrCategoryTagElement();
                    this._tblTblCategoryTag.ChildElements.Add(_trtrCategoryTag);
                    this.InitializetrCategoryLinkElement();
                    this._tblTblCategoryTag.ChildElements.Add(_trtrCategoryLink);
                }
                this.AddViewElementInstance("TblCategoryTag", this._tblTblCategoryTag);
            }
        }

        public virtual void InitializetrCategoryTagElement()
        {
            if (this._trtrCategoryTag == null)
            {
                this._trtrCategoryTag = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trtrCategoryTag",
                    ParentElement = this._tblTblCategoryTag
                };
                {
                    // A row keeps its cells in a Cells collection rather than in ChildElements,
                    // unlike tables and cells.
                    this._trtrCategoryTag.Cells = new MVCViewTableCellCollection();
                    this.InitializetdCategoryTagElement();
                    this._trtrCategoryTag.Cells.Add(_tdtdCategoryTag);
                }
                this.AddViewElementInstance("trCategoryTag", this._trtrCategoryTag);
            }
        }

        public virtual void InitializetdCategoryTagElement()
        {
            if (this._tdtdCategoryTag == null)
            {
                this._tdtdCategoryTag = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdtdCategoryTag",
                    ParentElement = this._trtrCategoryTag
                };
                {
                    this._tdtdCategoryTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeCategoryTagElement();
                    this._tdtdCategoryTag.ChildElements.Add(_tagCategoryTag);
                }
                this.AddViewElementInstance("tdCategoryTag", this._tdtdCategoryTag);
            }
        }

        /// <summary>
        /// Creates the tag element. Its value comes from Model.SelectedCategoryDelete, and its
        /// items come from Model.AcquisitionCategoryList.
        /// </summary>
        public virtual void InitializeCategoryTagElement()
        {
            if (this._tagCategoryTag == null)
            {
                // An empty string serves as both help text and title; no text is set on the tag.
                StringValueWrapper tagCategoryTagHelpTextTitleExpression_0 = new StringValueWrapper("");
                {
                    // ValueNode is a lambda, so Model.SelectedCategoryDelete is read when the
                    // element asks for its value. AcquisitionCategoryList, by contrast, is passed
                    // as an argument now. For each category, the item creator shows Description,
                    // carries Code as the value, and targets the DeleteCategoryTag action of this
                    // controller's area and controller, with the current context URL.
                    // ModelKey.Value is read inside the item lambda, so it is read each time an
                    // item is built.
                    this._tagCategoryTag = new MVCViewTag("BusinessLine.App.AddAcquisition.tagCategoryTag")
                    {
                        Controller = this,
                        Id = "tagCategoryTag",
                        ValueNode = () => Model.SelectedCategoryDelete,
                        ParentElement = this._tdtdCategoryTag,
                        HelpText = tagCategoryTagHelpTextTitleExpression_0,
                        Title = tagCategoryTagHelpTextTitleExpression_0,
                        ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(Model.AcquisitionCategoryList,
                            new MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(
                            item => new MVCViewTagItem()
                            {
                                Span = item.Value.Description,
                                Value = item.Value.Code,
                                AreaName = new StringValueWrapper(this.AreaName),
                                Controller = new StringValueWrapper(this.ControllerName),
                                Action = new StringValueWrapper("DeleteCategoryTag"),
                                ContextUrl = this.CurrentContextUrl,
                                ModelKey = new StringValueWrapper(this.ModelKey.Value)
                            })
                        )
                    };
                    // A node identifier is attached only when the selected node exists and is
                    // enabled; a null or disabled node keeps whatever NodeId it already had.
                    if ((!object.ReferenceEquals(Model.SelectedCategoryDelete, null)) && (Model.SelectedCategoryDelete.IsEnabled))
                    {
                        var newNodeIdentifierSelectedCategoryDelete = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedCategoryDelete);
                        {
                            // The identifier's name matches the tag's Id, "tagCategoryTag".
                            newNodeIdentifierSelectedCategoryDelete.Name = "tagCategoryTag";
                        }
                        Model.SelectedCategoryDelete.NodeId = newNodeIdentifierSelectedCategoryDelete;
                    }
                }
                this.AddViewElementInstance("CategoryTag", this._tagCategoryTag);
            }
        }

        /// <summary>
        /// Creates the second row of the nested table, parented to the table field;
        /// InitializeTblCategoryTagElement calls this only after the tag row has been added.
        /// </summary>
        public virtual void InitializetrCategoryLinkElement()
        {
            if (this._trtrCategoryLink == null)
            {
                this._trtrCategoryLink = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trtrCategoryLink",
                    ParentElement = this._tblTblCategoryTag
                };
                {
                    this._trtrCategoryLink.Cells = new MVCViewTableCellCollection();
                    this.InitializetdCategoryLinkElement();
                    this._trtrCategoryLink.Cells.Add(_tdtdCategoryLink);
                }
                this.AddViewElementInstance("trCategoryLink", this._trtrCategoryLink);
            }
        }

        public virtual void InitializetdCategoryLinkElement()
        {
            if (this._tdtdCategoryLink == null)
            {
                // The cell carries the "HideNumericBox" class and contains two children.
                this._tdtdCategoryLink = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdtdCategoryLink",
                    CssClass = "HideNumericBox",
                    ParentElement = this._trtrCategoryLink
                };
                {
                    this._tdtdCategoryLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The link is added before the hidden field, and the order of the two Add
                    // calls sets the order of the children. Each child's initializer runs just
                    // before its field is added.
                    this.InitializeCategoryCodesLinkElement();
                    this._tdtdCategoryLink.ChildElements.Add(_lnkCategoryCodesLink);
                    this.InitializeHiddenCategoryElement();
                    this._tdtdCategoryLink.ChildElements.Add(_hdnHiddenCategory);
                }
                // The cell is registered only after both children are in its collection.
                this.AddViewElementInstance("tdCategoryLink", this._tdtdCategoryLink);
            }
        }
    }
}
