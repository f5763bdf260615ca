using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Companies.Actions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    ///<summary>
    /// This is the controller class for CompanyRegistryConfigEditControllerGenerated page, this class is the code behind for the companyRegistryConfigEdit View.
    ///</summary>
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// This method is responsible for initializing the element btnRemoveRegion
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewButton</returns>
        public virtual MVCViewButton InitializeRemoveRegionElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {

            // One wrapper instance serves as the help text, title and visible text, so all three
            // always show the same string.
            var messageParam = new StringValueWrapper("Remove Region");
            // Builds the button that removes one field group through an Ajax post to
            // RemoveFieldGroup. The Id is suffixed with the row index so each group's button is
            // unique on the page; row 3 gives btnRemoveRegion_3.
            MVCViewButton ret = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnRemoveRegion@")
            {
                Controller = this,
                Id = String.Format("btnRemoveRegion_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = messageParam,
                Title = messageParam,
                Text = messageParam,
                OnClick =
                {                    
                    new MVCViewElementPostBackTrigger
                    {
                        // The confirmation text depends on the group's contents.
                        // RemoveFieldGroupMessage1 is shown when at least one field in the group
                        // has IsSystemMandatory set to true. RemoveFieldGroupMessage2 is shown in
                        // every other case: when Fields is null, when its Value is null, or when
                        // no field is flagged. The null checks run first, so the lookup only walks
                        // the field list when one exists.
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "RemoveFieldGroup",
                        UseAjax = true,
                        ConfirmationMessage = (item.Value.Fields == null || item.Value.Fields.Value == null || item.Value.Fields.Value.FirstOrDefault(field => field.Value.IsSystemMandatory.Value.Value) == null) ? new StringValueWrapper(CommunitySentences.TenderingMessages.RemoveFieldGroupMessage2.Value) : new StringValueWrapper(CommunitySentences.TenderingMessages.RemoveFieldGroupMessage1.Value),
                        BlockForm = true,
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // The argument name has to match the parameter name of the
                                // RemoveFieldGroup action for MVC model binding to fill it. The
                                // value is the id of the field group in this row.
                                Name = "id",
                                Value = item.Value.Id

                            }
                        })
                    },
                }
            };


            // This block runs only when the button text is a StringFormatValueWrapper. It passes
            // the format values to the page as a JSON attribute. Each value becomes an entry with
            // an empty Text. When a value is missing, the entry's Value falls back to an empty
            // string, so the list keeps its positions. For example, the values "A" and a missing
            // value become [{Text:"",Value:"A"},{Text:"",Value:""}].
            if (ret.Text is StringFormatValueWrapper)
            {

                List<object> sentenceValuesAttribute = new List<object>();
                StringFormatValueWrapper valueFormat = ret.Text as StringFormatValueWrapper;

                foreach (var item_value in valueFormat.Values)
                {
                    sentenceValuesAttribute.Add(new
                    {
                        Text = string.Empty,
                        Value = item_value.HasValue ? item_value.Value : string.Empty
                    });
                }

                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesAttribute);
                
            }
            
            #region Access Grants

            // Applies the service-action configuration for
            // CompanyRegistryConfigEdit.RemoveFieldGroup to the button. This is done after all
            // other properties are set. The add-fields button has no such step.
            GetServiceActionConfiguration(new List<string> { "CompanyRegistryConfigEdit.RemoveFieldGroup" }, ret);

            #endregion

            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element btnAddFields
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewButton</returns>
        public virtual MVCViewButton InitializeAddFieldsElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {

            var messageParam = new StringValueWrapper("Add fields");
            // Builds the button that opens the dialog for adding fields to this group. The Id
            // carries the row index, for example btnAddFields_0 for the first row.
            MVCViewButton ret = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnAddFields@")
            {
                Controller = this,
                Id = String.Format("btnAddFields_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = messageParam,
                Title = messageParam,
                Text = messageParam,
                OnClick =
                {                    
                    new MVCViewElementOpenNewModalSupportViewTrigger
                    {
                        // The dialog cannot be closed with Esc or by clicking outside it. Only its
                        // iframe scrolls.
                        ModalDialogId = "AddFieldsToFieldGroupModarl",     
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = false,                        
                        ShowTitle = false,
                        IframeScrollBar = true,                      
                        AreaName = AREA_NAME,
                        ControllerName = "AddFieldsToFieldGroupSupport",
                        ActionName = "Add",
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // The Add action on AddFieldsToFieldGroupSupport receives the
                                // group id and the currently selected language. Both names must
                                // match that action's parameters.
                                Name = "fieldGroupId",
                                Value = item.Value.Id
                            },                       
                            new MVCViewArgument
                            {
                                Name = "selectedLanguage",
                                Value = Model.MultiLanguageSelected
                            }
                        })
                    },
                    
                }
            };


            // This uses the same sentence-values serialization as the remove button. It runs only
            // when the text is a StringFormatValueWrapper, and missing values are written as empty
            // strings so positions are kept.
            if (ret.Text is StringFormatValueWrapper)
            {

                List<object> sentenceValuesAttribute = new List<object>();
                StringFormatValueWrapper valueFormat = ret.Text as StringFormatValueWrapper;

                foreach (var item_value in valueFormat.Values)
                {
                    sentenceValuesAttribute.Add(new
                    {
                        Text = string.Empty,
                        Value = item_value.HasValue ? item_value.Value : string.Empty
                    });
                }

                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesAttribute);
                
            }
            
            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element rowFieldGroupTableFieldGroupRow2
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTableRow</returns>
        public virtual MVCViewTableRow InitializeFieldGroupTableFieldGroupRow2Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the second row of a group's table, which holds the warning. Every element Id
            // below extends this row's Id with its own segment, so the full path stays unique per
            // row index. Row 2, for example, gives fdsFieldGroup_2_tblTableFieldGroup_trRow2.
            MVCViewTableRow ret = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2", rowIdxScreenPreview),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.WarningMessage.HasValue && !String.Equals(item.Value.WarningMessage.Value, "")),
                ParentElement = parent
            };


            #region ChildElements

            // The row has a single cell, which contains the warning box.
            ret.Cells = new MVCViewTableCellCollection
                        {

                            InitializeFieldGroupTableFieldGroupRow2Cell1Element(ret, item, rowIdxScreenPreview)

                        };
            
            #endregion


            return ret;
        }

        /// <summary>
        /// This method is responsible for initializing the element tdFieldGroupTableFieldGroupRow2Cell1
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeFieldGroupTableFieldGroupRow2Cell1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the cell that wraps the warning box. It has no content of its own.
            MVCViewTableCell ret = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1", rowIdxScreenPreview),
                ParentElement = parent
            };


            #region ChildElements
            

// This cell contains only the info div.
ret.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {

                InitializeFieldGroupTableFieldGroupRow2Cell1InfoElement(ret, item, rowIdxScreenPreview)

            };
            
            #endregion


            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element divFieldGroupTableFieldGroupRow2Cell1Info
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewDiv</returns>
        public virtual MVCViewDiv InitializeFieldGroupTableFieldGroupRow2Cell1InfoElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // The ValidateCompanyMessage CSS class styles the warning box. The layout inside it
            // comes from a nested table.
            MVCViewDiv ret = new MVCViewDiv()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo", rowIdxScreenPreview),
                CssClass = "ValidateCompanyMessage",
                ParentElement = parent,
            };


            #region ChildElements
            

ret.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {

                InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableElement(ret, item, rowIdxScreenPreview)

            };
            
            #endregion


            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element tblFieldGroupTableFieldGroupRow2Cell1InfoInfoTable
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTable</returns>
        public virtual MVCViewTable InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the nested table that places the icon beside the text.
            MVCViewTable ret = new MVCViewTable()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo_tblInfoTable", rowIdxScreenPreview),
                ParentElement = parent
            };


            #region ChildElements
            

ret.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {

                InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Element(ret, item, rowIdxScreenPreview)

            };
            
            #endregion


            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element rowFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTableRow</returns>
        public virtual MVCViewTableRow InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // The nested table has one row.
            MVCViewTableRow ret = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo_tblInfoTable_trRow1", rowIdxScreenPreview),
                ParentElement = parent
            };


            #region ChildElements

            // The order sets the layout: the icon cell comes first and the text cell second.
            ret.Cells = new MVCViewTableCellCollection
                        {

                            InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1Element(ret, item, rowIdxScreenPreview),

                            InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell2Element(ret, item, rowIdxScreenPreview)

                        };
            
            #endregion


            return ret;
        }

        /// <summary>
        /// This method is responsible for initializing the element tdFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the narrow cell that holds the warning icon.
            MVCViewTableCell ret = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo_tblInfoTable_trRow1_tdCell1", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("10px"),
                ParentElement = parent
            };


            #region ChildElements
            

ret.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {

                InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1ImgInfoElement(ret, item, rowIdxScreenPreview)

            };
            
            #endregion


            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element imgFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1ImgInfo
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewImage</returns>
        public virtual MVCViewImage InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell1ImgInfoElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the warning icon. Its path is resolved through GenerateContentUrl against the
            // content folder, not used as written.
            MVCViewImage ret = new MVCViewImage()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo_tblInfoTable_trRow1_tdCell1_imgImgInfo", rowIdxScreenPreview),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (54).png"))
            };

            return ret;
        }
        
        /// <summary>
        /// This method is responsible for initializing the element tdFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell2
        /// </summary>
        /// <param name="parent">The parent element for this element, one you define it will automatic added to parent element, if exists.</param>
        /// <returns>The instance of MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeFieldGroupTableFieldGroupRow2Cell1InfoInfoTableRow1Cell2Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Builds the cell that holds the warning text. The text element is created by
            // InitializeInfoTextElement with the same item and row index.
            MVCViewTableCell ret = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow2_tdCell1_divInfo_tblInfoTable_trRow1_tdCell2", rowIdxScreenPreview),
                ParentElement = parent
            };


            #region ChildElements
            

ret.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {

                InitializeInfoTextElement(ret, item, rowIdxScreenPreview)

            };
            
            #endregion


            return ret;
        }
        
    }
}
