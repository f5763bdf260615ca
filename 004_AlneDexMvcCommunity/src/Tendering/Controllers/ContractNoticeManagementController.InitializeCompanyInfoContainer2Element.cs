/*
 * Builds the view-element tree for one company row of a repeated company template, and lazily
 * builds two page-level elements: a selected-company container and an advanced procedure-data
 * search box. Row elements are built top-down. The outer div asks for an image and an info div,
 * and the info div asks for a name span and a details span. Each builder gets its parent container
 * and the row index, which it appends to every id so repeated rows get distinct ids. The two
 * parameterless initializers first check a controller field for null, so later calls leave the
 * existing element in place.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Services;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractNoticeManagementControllerGenerated {
        /// <summary>
        /// Children are added in render order: image, info block, then an empty ClearBoth div that
        /// follows the two pull-left floated children. For row 3 the ids are
        /// divCompanyInfoContainer2_3 and divCompanyInfoContainer_3_divdummy.
        /// </summary>
        public virtual MVCViewDiv InitializeCompanyInfoContainer2Element(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate){
            MVCViewDiv container = new MVCViewDiv()
            {
                Controller = this,
                Id=string.Format("divCompanyInfoContainer2_{0}", rowIdxCompanyTemplate),
                ParentElement=parent,
            };
            // The collection is assigned before any child is added, because the Add calls below
            // need it to exist.
            container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var divCompanyInfoContainerImage2Element= InitializeCompanyImage2Element(container, item, rowIdxCompanyTemplate);
            container.ChildElements.Add(divCompanyInfoContainerImage2Element);
            var divCompanyInfoContainerInfo2Element= InitializeCompanyInfo2Element(container, item, rowIdxCompanyTemplate);
            container.ChildElements.Add(divCompanyInfoContainerInfo2Element);
            var divdummyElement = new MVCViewDiv()
            {
            	Controller = this,
            	Id=string.Format("divCompanyInfoContainer_{0}_divdummy", rowIdxCompanyTemplate),
            	CssClass="ClearBoth",
            	ParentElement=container,
            };
            container.ChildElements.Add(divdummyElement);
            
            
            return container;
        }
        public virtual MVCViewImage InitializeCompanyImage2Element(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate){
                        // One wrapper instance serves as both HelpText and Title. Alt gets its own
                        // wrapper built from the same fixed string.
                        var tooltip = new StringValueWrapper("item.Name");
            // Source reads item.Value directly with no HasValue check, so the item must carry a
            // value when this runs.
            var imgCompanyImage=new MVCViewImage("Community.Tendering.ContractNoticeManagement.imgCompanyImage@Alt")
            {
                Controller = this,
                Id=string.Format("imgCompanyImage_{0}", rowIdxCompanyTemplate),
            	CssClass = "pull-left loadingCursorImg",
            	Alt = new StringValueWrapper("item.Name"),
            	ParentElement=parent,
            		HelpText = tooltip,
            	Title = tooltip,
            	Source = item.Value.LogoImage
            };
            
            return imgCompanyImage;
        }
        public virtual MVCViewDiv InitializeCompanyInfo2Element(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate){
            // The pull-left class places this block beside the floated image, and MarginLeft5
            // spaces it from the image.
            MVCViewDiv container = new MVCViewDiv()
            {
                Controller = this,
                Id=string.Format("divCompanyInfo_{0}", rowIdxCompanyTemplate),
            	CssClass = "pull-left MarginLeft5",
                ParentElement=parent,
            };
            container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnCompanyName2Element= InitializeCompanyName2Element(container, item, rowIdxCompanyTemplate);
            container.ChildElements.Add(spnCompanyName2Element);
            // The line break puts the details span on the line below the company name.
            var divCompanyInfoContainerInfoAddressBreaklineElement = new MVCViewBreakline()
            {
            	Controller = this,
            	Id=string.Format("divCompanyInfo_{0}_brkbreakline", rowIdxCompanyTemplate),
            	ParentElement=container,
            };
            container.ChildElements.Add(divCompanyInfoContainerInfoAddressBreaklineElement);
            var spnCompanyDetails2Element= InitializeCompanyDetails2Element(container, item, rowIdxCompanyTemplate);
            container.ChildElements.Add(spnCompanyDetails2Element);
            
            return container;
        }
        public virtual MVCViewSpan InitializeCompanyName2Element(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate){
            var spnCompanyName=new MVCViewSpan()
            {
                Controller = this,
                Id=string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate),
            ValueNode = () => item.Value.Name,
            ParentElement=parent,
            };
            // Text is null unless the item has a value and its Name has a value. This check comes
            // before any use of item.Value in this method.
            spnCompanyName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // This branch runs only if the Name value is itself a StringFormatValueWrapper. Each
            // of its format values becomes an entry with an empty Type and either its value or an
            // empty string, and the list is serialized into data-sentencevalues.
            if(spnCompanyName.Text is  StringFormatValueWrapper){
                                List<object> spnCompanyName_sentenceValues = new List<object>();
                StringFormatValueWrapper spnCompanyName_sentenceValuesObj = (StringFormatValueWrapper)spnCompanyName.Text;
                foreach(var spnCompanyName_sentenceValuesObjValue in spnCompanyName_sentenceValuesObj.Values){
                    spnCompanyName_sentenceValues.Add(new { Type=string.Empty , Val= spnCompanyName_sentenceValuesObjValue.HasValue ? spnCompanyName_sentenceValuesObjValue.Value : string.Empty });
                }
                                spnCompanyName.Attributes["data-sentencevalues"] = spnCompanyName_sentenceValues.SerializeToHtmlAttribute();
            }
            // When Name is enabled, a node identifier named after this span's id is attached to
            // the model value, linking the model node to this row's span.
            if(item.HasValue && item.Value.Name!=null && item.Value.Name.IsEnabled){
                MVCViewElementNodeIdentifier itemNode = new MVCViewElementNodeIdentifier(item.Value.Name);
                itemNode.Name = string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate);
                item.Value.Name.NodeId = itemNode;
            }
            return spnCompanyName;
        }
        /// <summary>
        /// Fills the format "{0}, {1} | NIF: {2}" from Country, CountryDivision and VAT in that
        /// order. For example, PT, Lisboa and 500 give "PT, Lisboa | NIF: 500". Unlike the name
        /// span, item.Value is read without a HasValue check.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyDetails2Element(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate){
            var tooltip = new StringValueWrapper("");
            var spnCompanyDetails=new MVCViewSpan("Community.Tendering.ContractNoticeManagement.spnCompanyDetails@")
            {
            			Controller = this,
                Id=string.Format("spnCompanyDetails_{0}", rowIdxCompanyTemplate),
            	ParentElement=parent,
            		HelpText = tooltip,
            	Title = tooltip,
            	Text = new StringFormatValueWrapper()
            	            	{
            				FormatString = new StringValueWrapper("{0}, {1} | NIF: {2}"),
            				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.Country, item.Value.CountryDivision, item.Value.VAT}),
            	}
            };
            // Text was just set to a StringFormatValueWrapper, so this branch always runs. It
            // writes the three values in placeholder order, with an empty string for any value
            // that has none.
            if(spnCompanyDetails.Text is  StringFormatValueWrapper){
                                List<object> spnCompanyDetails_sentenceValues = new List<object>(){
                     new { Type=string.Empty , Val= item.Value.Country.HasValue ? item.Value.Country.Value.ToString() : string.Empty },
                     new { Type=string.Empty , Val= item.Value.CountryDivision.HasValue ? item.Value.CountryDivision.Value.ToString() : string.Empty },
                     new { Type=string.Empty , Val= item.Value.VAT.HasValue ? item.Value.VAT.Value.ToString() : string.Empty },
                                };
                                spnCompanyDetails.Attributes["data-sentencevalues"] = spnCompanyDetails_sentenceValues.SerializeToHtmlAttribute();
            }
            
            return spnCompanyDetails;
        }
        /// <summary>
        /// The container is built once, and later calls leave it untouched.
        /// </summary>
        public virtual void InitializeContainer_SelectedCompanyInfoContainerElement2() {
            if (_divContainer_SelectedCompanyInfoContainer2 == null) {
                _divContainer_SelectedCompanyInfoContainer2 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_SelectedCompanyInfoContainer2",
                    CssClass="FullWidth",
                };
                _divContainer_SelectedCompanyInfoContainer2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add on the next line uses whatever _tagCompanyDataVatsTag holds after this
                // call returns, so the two steps must stay in this order.
                InitializeCompanyDataVatsTagElement();
                _divContainer_SelectedCompanyInfoContainer2.ChildElements.Add(_tagCompanyDataVatsTag);
                
            }
        }
        /// <summary>
        /// Builds the search box only once. Id and Name share one string, and both the value and
        /// the binding come from Model.SearchCriteria.Value.ProcedureData, so SearchCriteria must
        /// have a value before this runs.
        /// </summary>
        public virtual void InitializeProcedureDataAdvancedElement()
        {
            if (_txtProcedureDataAdvanced == null)
            {
                var tooltip = new StringValueWrapper("");
    			_txtProcedureDataAdvanced = new MVCViewTextBox()
    			{
    				Controller = this,
    				Id = @"txtProcedureDataAdvancedSearch",
                    Name = @"txtProcedureDataAdvancedSearch",
                    ValueNode = () => Model.SearchCriteria.Value.ProcedureData,
    				HelpText = tooltip,
    				Title = tooltip,
                    Value = Model.SearchCriteria.Value.ProcedureData,
    				MaxLength=100,
    				PlaceHolder = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder,
    			};
    			// The node identifier ties the ProcedureData model value to the text box name and
    			// carries the label sentence.
    			var ProcedureDataAdvancedSearchNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureData);
                ProcedureDataAdvancedSearchNode.Name = @"txtProcedureDataAdvancedSearch";
                Model.SearchCriteria.Value.ProcedureData.NodeId = ProcedureDataAdvancedSearchNode;
                ProcedureDataAdvancedSearchNode.Label = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchLabel;
                // The label element is keyed by the same sentence's ScreenCode and shows the label
                // stored on the node identifier, so the node and the visible label use one
                // sentence.
                var ProcedureDataAdvancedSearchLabel = new MVCViewLabel(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchLabel.ScreenCode)
                {
                    Id = "ProcedureDataAdvancedSearchLabel",
                    Controller = this,
                    Text = ProcedureDataAdvancedSearchNode.Label
                };
                _txtProcedureDataAdvanced.AssociatedLabel = ProcedureDataAdvancedSearchLabel;
                // Storing the box in ViewData under the same key as its Id lets the view fetch it
                // by that name.
                ViewData["txtProcedureDataAdvancedSearch"] = _txtProcedureDataAdvanced;
            }
        }
    }
}
