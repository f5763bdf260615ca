/*
 * Lazily builds part of the buyer dossier workspace's advanced search view tree: the upper date
 * box, the date separator label, and the second search column with its finding-in wrapper, label
 * and folder select. Each Initialize method builds its element only while its backing field is
 * null, so later calls reuse the same instance. Container methods create an empty child
 * collection, run each child initializer, then add that child's field, so the add order is the
 * child order. ParentElement is read from a field when the element is built, so it stays null if
 * the parent's initializer has not run yet. Elements bound to enabled model nodes stamp a node
 * identifier on that node.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
	{
		public virtual void InitializeCreateDateToBoxElement()
		{
			// The null guard makes this a one-time build; resetting the field to null is the only
			// way to rebuild the box.
			if(this._dtmbCreateDateToBox == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper tipHelpText = new StringValueWrapper("") ;
				// ValueNode is a lambda read on demand, while Value takes the model node as it is
				// at this moment.
				this._dtmbCreateDateToBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspace.dtmbCreateDateToBox")
				{
					Controller = this, Id = "dtmbCreateDateToBox", Name = "dtmbCreateDateToBox", ValueNode = () => this.Model.CreateDateToToSearch, CssClass = "HalfWidthDateTimeBox", ParentElement = _divDate2, HelpText = tipHelpText, Title = tipHelpText, Value  = this.Model.CreateDateToToSearch 
				}
				;
				// Adds an inline style of width 80% on top of the HalfWidthDateTimeBox class.
				this._dtmbCreateDateToBox.AddAttributes[(IValueWrapper<string>)new StringValueWrapper("style")] = (IValueWrapper<string>)new StringValueWrapper("width:80%") ;
				// The working-hours check runs once, here, against the key
				// "Model_CreateDateToToSearch", and its result is stored as a fixed boolean
				// wrapper.
				this._dtmbCreateDateToBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateToBox, "Model_CreateDateToToSearch"));				
				// The node id is only set for an existing, enabled node; its name carries a "_txt"
				// suffix, unlike the select further down, which uses its bare id.
				if (!object.ReferenceEquals(this.Model.CreateDateToToSearch, null) && this.Model.CreateDateToToSearch.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CreateDateToToSearch);
					nodeIdentifier.Name = "dtmbCreateDateToBox_txt";
					this.Model.CreateDateToToSearch.NodeId = nodeIdentifier;
				}			}
		}
	
		public virtual void InitializeDateSeparatorElement()
		{
			if(this._lblDateSeparator == null)
			{
				// The same "to" wrapper serves as help text, title and visible text.
				StringValueWrapper tipHelpText = new StringValueWrapper("to") ;
				this._lblDateSeparator = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblDateSeparator")
				{
					Controller = this, Id = "lblDateSeparator", CssClass = "AdvancedSearchLabelInsideDateTimeBox", ParentElement = _divDatesDiv, HelpText = tipHelpText, Title = tipHelpText, Text = tipHelpText 
				}
				;
				// For a format wrapper, each format argument becomes a {name, value} entry with an
				// empty name; an argument without a value gives an empty string, so two arguments
				// "x" and none serialize as [{name:"",value:"x"},{name:"",value:""}] in
				// data-sentencevalues.
				if(_lblDateSeparator.Text is StringFormatValueWrapper)
				{
					List<object> items = new List<object>();
					
					StringFormatValueWrapper stringFormatWrapper = _lblDateSeparator.Text as StringFormatValueWrapper;

					foreach(IValueWrapper<string> formatValues in stringFormatWrapper.Values)
					{
						items.Add(new { name = string.Empty, value = formatValues.HasValue ? formatValues.Value: string.Empty });
					}

					this._lblDateSeparator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(items);
				}
				// Floats the separator right inside its date container.
				this._lblDateSeparator.AddAttributes[(IValueWrapper<string>)new StringValueWrapper("style")] = (IValueWrapper<string>)new StringValueWrapper("float:right") ;
			}
		}
	
		public virtual void InitializeAdvancedSearchColumnSecondElement()
		{
			if(this._divAdvancedSearchColumnSecond == null)
			{
				this._divAdvancedSearchColumnSecond = new MVCViewDiv()
				{
					Controller = this, Id = "divAdvancedSearchColumnSecond", CssClass = "AdvancedSearchDiv", ParentElement = _divAdvancedSearchDiv
				}
				;
				// The collection must exist before the children are added, and its add order sets
				// the order of the four wrappers: finding-in, reference, BO, created-by.
				this._divAdvancedSearchColumnSecond.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The column field is already assigned, so the wrapper built here gets it as its
				// ParentElement.
				this.InitializeFindingInWrapperElement();
				this._divAdvancedSearchColumnSecond.ChildElements.Add(this._divFindingInWrapper);
				this.InitializeReferenceWrapperElement();
				this._divAdvancedSearchColumnSecond.ChildElements.Add(this._divReferenceWrapper);
				this.InitializeBOWrapperElement();
				this._divAdvancedSearchColumnSecond.ChildElements.Add(this._divBOWrapper);
				this.InitializeCreatedByWrapperElement();
				this._divAdvancedSearchColumnSecond.ChildElements.Add(this._divCreatedByWrapper);
			}
		}
	
		public virtual void InitializeFindingInWrapperElement()
		{
			if(this._divFindingInWrapper == null)
			{
				this._divFindingInWrapper = new MVCViewDiv()
				{
					Controller = this, Id = "divFindingInWrapper", ParentElement = _divAdvancedSearchColumnSecond
				}
				;
				// The label is added before the select, which sets their order inside the wrapper.
				this._divFindingInWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFindingInLabelElement();
				this._divFindingInWrapper.ChildElements.Add(this._lblFindingInLabel);
				this.InitializeFindingInSelectElement();
				this._divFindingInWrapper.ChildElements.Add(this._selFindingInSelect);
			}
		}
	
		public virtual void InitializeFindingInLabelElement()
		{
			if(this._lblFindingInLabel == null)
			{
				// The trailing space in the text is kept as written.
				StringValueWrapper tipHelpText = new StringValueWrapper("Finding in... ") ;
				this._lblFindingInLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblFindingInLabel")
				{
					Controller = this, Id = "lblFindingInLabel", CssClass = "AdvancedSearchLabel", ParentElement = _divFindingInWrapper, HelpText = tipHelpText, Title = tipHelpText, Text = tipHelpText 
				}
				;
				// The same format-argument serialization as the separator label, written to this
				// label's data-sentencevalues attribute.
				if(_lblFindingInLabel.Text is StringFormatValueWrapper)
				{
					List<object> items = new List<object>();
					
					StringFormatValueWrapper stringFormatWrapper = _lblFindingInLabel.Text as StringFormatValueWrapper;

					foreach(IValueWrapper<string> formatValues in stringFormatWrapper.Values)
					{
						items.Add(new { name = string.Empty, value = formatValues.HasValue ? formatValues.Value: string.Empty });
					}

					this._lblFindingInLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(items);
				}
			}
		}
	    
		public virtual void InitializeFindingInSelectElement()
		{
			if(this._selFindingInSelect == null)
			{
				StringValueWrapper tipHelpText = new StringValueWrapper("") ;
				// The ItemCreator makes one option per folder in AllFolders, using the folder name
				// as text and its code as value; an option is marked selected only when the
				// selected folder code has a value equal to that folder's code, so no option is
				// selected when the code is empty.
				this._selFindingInSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkspace.selFindingInSelect")
				{
					Controller = this, Id = "selFindingInSelect", Name = "selFindingInSelect", ValueNode = () => this.Model.FindingInSelectedFolder.Value.FolderCode, CssClass = "FullWidthSelect", ParentElement = _divFindingInWrapper, HelpText = tipHelpText, Title = tipHelpText, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Below, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<FolderModelValueNode, FolderModel>(this.Model.AllFolders, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<FolderModelValueNode, FolderModel>(item => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.FolderCode, Selected = this.Model.FindingInSelectedFolder.Value.FolderCode.HasValue && this.Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(item.Value.FolderCode.Value) }))
				}
				;
				// On change, an Ajax GET goes to SelectFindingInFolder and blocks the form while
				// it runs.
				this._selFindingInSelect.OnChange.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME, ControllerName = "BuyerDossierWorkspace", ActionName = "SelectFindingInFolder", UseAjax = true, Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument {
								// The folderCode argument is read from the select's current value
								// at call time through the lambda, and is URI-encoded.
								Name = "folderCode", Value = new MVCViewFormElementArgumentValue {
									Element = () => this._selFindingInSelect, AddEncodeUri = true 
								} 
							}
						}, BlockForm = true, Method = HttpVerbs.Get
					});
				// All three checks must pass before the node id is set: a selected folder exists,
				// its code node exists, and that node is enabled.
				if (this.Model.FindingInSelectedFolder.HasValue && !object.ReferenceEquals(this.Model.FindingInSelectedFolder.Value.FolderCode, null) && this.Model.FindingInSelectedFolder.Value.FolderCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FindingInSelectedFolder.Value.FolderCode);
					nodeIdentifier.Name = "selFindingInSelect";
					this.Model.FindingInSelectedFolder.Value.FolderCode.NodeId = nodeIdentifier;
				}

				// Ties the service action configuration for SelectFindingInFolder to this select.
				base.GetServiceActionConfiguration(new string[] { "BuyerDossierWorkspace.SelectFindingInFolder" }, _selFindingInSelect);			
			}
		}
	}
}
