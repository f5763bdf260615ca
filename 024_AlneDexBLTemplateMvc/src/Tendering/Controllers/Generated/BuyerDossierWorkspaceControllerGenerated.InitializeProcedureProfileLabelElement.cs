/*
 * Lazily builds the view elements for a buyer-dossier search form's procedure-profile and
 * creation-date section: a label and a select bound to the model's procedure profile, and a nested
 * tree of divs holding date-time boxes. Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates the element, points it at a parent field and, for
 * containers, builds children through further Initialize calls. Container methods assign their own
 * field before calling child initializers, because each child reads that field as its
 * ParentElement. The order of the ChildElements.Add calls sets the order of the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using System.Runtime.CompilerServices;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.ViewModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelSerialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
	{

        /// <summary>
        /// Repeated calls leave the existing label untouched, since creation happens only while the
        /// field is null.
        /// </summary>
        public virtual void InitializeProcedureProfileLabelElement()
        {
            if(_lblProcedureProfileLabel == null)
            {
            	// One wrapper instance feeds help text, title and text, so all three show the same
            	// fixed caption.
            	var labelValue = new StringValueWrapper("ProcedureProfile: ");
            	_lblProcedureProfileLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblProcedureProfileLabel")
                {
                	Controller = this,
                	Id = "lblProcedureProfileLabel",
			        CssClass="AdvancedSearchLabel",
			        ParentElement = _divPPNWrapper,
					HelpText = labelValue,
					Title = labelValue,
			        Text = labelValue
                };
                // The branch runs only when the label text is a format wrapper. In that case each
                // format value is serialised into the data-sentencevalues HTML attribute.
                var stringFormatValueWrapper = _lblProcedureProfileLabel.Text as StringFormatValueWrapper;
                if(stringFormatValueWrapper != null)
                {
                	var sentenceValues = new List<object>();
                	foreach(IValueWrapper<string> innerValue in stringFormatValueWrapper.Values)
                	{
                		// Every entry gets an empty Id, and a value with no content becomes an
                		// empty string. For example, values "A" and an empty wrapper give
                		// [{Id:"",Value:"A"},{Id:"",Value:""}].
                		sentenceValues.Add(new { Id = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                	}
                	_lblProcedureProfileLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        

        public virtual void InitializeProcedureProfileSelectElement()
        {
            if(_selProcedureProfileSelect == null)
            {
            	// An empty wrapper is used for help text and title, so the select shows no tooltip
            	// text.
            	var labelValue = new StringValueWrapper("");
                // ValueNode binds the select to Model.ProcedureProfileToSearchUniqueName.
                // ItemCreator makes one option per entry of Model.ProcedureProfiles, with
                // translated text and the unique name as its value. An option is marked selected
                // only when the search value has a value equal to that entry's unique name.
                _selProcedureProfileSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkspace.selProcedureProfileSelect")
                {
                	Controller = this,
                	Id = "selProcedureProfileSelect",
                	Name = "selProcedureProfileSelect",
					ValueNode = () => Model.ProcedureProfileToSearchUniqueName,
			        CssClass="FullWidthSelect",
			        ParentElement = _divPPNWrapper,
					HelpText = labelValue,
					Title = labelValue,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.LEFT,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(Model.ProcedureProfiles, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(item => new MVCViewOption { Text = GetTranslatedProcedureLabel(item.Value.UniqueName), Value = item.Value.UniqueName, Selected = Model.ProcedureProfileToSearchUniqueName.HasValue && Model.ProcedureProfileToSearchUniqueName.Value.Equals(item.Value.UniqueName.Value) }))
                };
                // A null or disabled model node gets no node identifier. An enabled one records
                // the select's name "selProcedureProfileSelect" on the node.
                if(Model.ProcedureProfileToSearchUniqueName != null && Model.ProcedureProfileToSearchUniqueName.IsEnabled)
                {
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProcedureProfileToSearchUniqueName);
                	nodeIdentifier.Name = "selProcedureProfileSelect";
                	Model.ProcedureProfileToSearchUniqueName.NodeId = nodeIdentifier;
                }
            }
        }
        

        public virtual void InitializeDatesWrapperElement()
        {
            if(_divDatesWrapper == null)
            {
                // This wrapper hangs under the first advanced-search column and groups the
                // creation-date label with the date inputs.
                _divDatesWrapper = new MVCViewDiv()
                {
                	Controller = this,
                	Id = "divDatesWrapper",
			        ParentElement = _divAdvancedSearchColumnOne
                };
                _divDatesWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label takes _divDatesWrapper as its parent, which is why the field is
                // assigned above before this call. It is added first, so it precedes the dates
                // div.
                InitializeCreateDateLabelElement();
                _divDatesWrapper.ChildElements.Add(_lblCreateDateLabel);
                InitializeDatesDivElement();
                _divDatesWrapper.ChildElements.Add(_divDatesDiv);
            }
        }
        

        public virtual void InitializeCreateDateLabelElement()
        {
            if(_lblCreateDateLabel == null)
            {
            	var labelValue = new StringValueWrapper("Create Date from: ");
            	_lblCreateDateLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblCreateDateLabel")
                {
                	Controller = this,
                	Id = "lblCreateDateLabel",
			        CssClass="AdvancedSearchLabel",
			        ParentElement = _divDatesWrapper,
					HelpText = labelValue,
					Title = labelValue,
			        Text = labelValue
                };
                var stringFormatValueWrapper = _lblCreateDateLabel.Text as StringFormatValueWrapper;
                if(stringFormatValueWrapper != null)
                {
                	var sentenceValues = new List<object>();
                	foreach(IValueWrapper<string> innerValue in stringFormatValueWrapper.Values)
                	{
                		sentenceValues.Add(new { Id = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                	}
                	_lblCreateDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        

        public virtual void InitializeDatesDivElement()
        {
            if(_divDatesDiv == null)
            {
                // The table-width container holds both half-width date divs followed by the
                // separator label.
                _divDatesDiv = new MVCViewDiv()
                {
                	Controller = this,
                	Id = "divDatesDiv",
			        CssClass="FullWidthTable",
			        ParentElement = _divDatesWrapper
                };
                _divDatesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The children are added as from-date div, to-date div, then separator, so the
                // separator comes last in the child list.
                InitializeDate1Element();
                _divDatesDiv.ChildElements.Add(_divDate1);
                InitializeDate2Element();
                _divDatesDiv.ChildElements.Add(_divDate2);
                InitializeDateSeparatorElement();
                _divDatesDiv.ChildElements.Add(_lblDateSeparator);
            }
        }
        

        public virtual void InitializeDate1Element()
        {
            if(_divDate1 == null)
            {
                // The first half-width div holds only the from-date box.
                _divDate1 = new MVCViewDiv()
                {
                	Controller = this,
                	Id = "divDate1",
			        CssClass="HalfWidthDiv",
			        ParentElement = _divDatesDiv
                };
                _divDate1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreateDateFromBoxElement();
                _divDate1.ChildElements.Add(_dtmbCreateDateFromBox);
            }
        }
        

        public virtual void InitializeCreateDateFromBoxElement()
        {
            if(_dtmbCreateDateFromBox == null)
            {
            	// The date box gets an empty help text and title.
            	var labelValue = new StringValueWrapper("");
                // Model.CreateDateFromToSearch serves both as the bound ValueNode and as the
                // initial Value of the box.
                _dtmbCreateDateFromBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspace.dtmbCreateDateFromBox")
                {
                	Controller = this,
                	Id = "dtmbCreateDateFromBox",
                	Name = "dtmbCreateDateFromBox",
					ValueNode = () => Model.CreateDateFromToSearch,
			        ParentElement = _divDate1,
					HelpText = labelValue,
					Title = labelValue,
			        Value = Model.CreateDateFromToSearch
                };
                // The inline style narrows the box to 80% of its half-width div.
                _dtmbCreateDateFromBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:80%");
                // The working-hours flag is computed once here by ValidateWorkingHours, using this
                // box and the model key "Model_CreateDateFromToSearch", then wrapped as a boolean
                // value.
                _dtmbCreateDateFromBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFromBox, "Model_CreateDateFromToSearch"));
                if(Model.CreateDateFromToSearch != null && Model.CreateDateFromToSearch.IsEnabled)
                {
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CreateDateFromToSearch);
                	// The node name is the box id with a "_txt" suffix, unlike the select above,
                	// which uses its bare name.
                	nodeIdentifier.Name = "dtmbCreateDateFromBox_txt";
                	Model.CreateDateFromToSearch.NodeId = nodeIdentifier;
                }
            }
        }
        

        public virtual void InitializeDate2Element()
        {
            if(_divDate2 == null)
            {
                _divDate2 = new MVCViewDiv()
                {
                	Controller = this,
                	Id = "divDate2",
			        CssClass="HalfWidthDiv",
			        ParentElement = _divDatesDiv
                };
		        // The to-date div is floated right so that it sits beside the from-date div rather
		        // than below it.
		        _divDate2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right!important");
                _divDate2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The to-date box is created after _divDate2 is assigned, so the box can take that
                // div as its parent.
                InitializeCreateDateToBoxElement();
                _divDate2.ChildElements.Add(_dtmbCreateDateToBox);
            }
        }
        

	}
}
