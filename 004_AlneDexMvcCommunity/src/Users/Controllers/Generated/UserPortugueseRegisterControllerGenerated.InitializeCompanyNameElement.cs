/*
 * Builds the company-name lookup for the Portuguese registration form and the autocomplete rows it
 * shows. InitializeCompanyNameElement creates the lookup once, then attaches a hidden field bound
 * to Model.CompanyCode and a text box bound to Model.CompanyName. It also sets an AJAX trigger
 * that sends the typed text to the SuggestCompanies action, and a row creator that turns each
 * entry of Model.CompaniesList into an autocomplete row. Each row holds a container div with the
 * company logo, a name span and further child elements, and every element id ends with the row
 * index so rows do not collide.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using ClientModels = Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Controllers = AlneDex.Mvc.Community.Users.Controllers;
using Models = AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<Models.UserPortugueseRegisterModel>	
	{
		/// <summary>
		/// Lazily builds the lookup and everything attached to it; a second call does nothing
		/// because all of the work sits inside the null check on _lkpCompanyName.
		/// </summary>
		public virtual void InitializeCompanyNameElement()
		{
			if(_lkpCompanyName == null)
			{
				_lkpCompanyName = new MVCViewLookup(null)
				{
					Controller = this,
					Id = @"lkpCompanyName",
					ValueNode = delegate()
					{
						return Model.CompanyName;
					},
					CssClass="registrationLookup",
					Alt = new StringValueWrapper("The name of the company you work for (indicate your name if you are an independent worker)"),
					ParentElement=_divContainer_CompanyName,
					Value=Model.CompanyName,
					HiddenValue=Model.CompanyCode,
					RemoveInputText=false,
					CopySelectedContentTo="divSelectedCompanyInfoContainer",
					RenderAsDiv=true
				};
				// The hidden and text elements are created only after _lkpCompanyName is assigned,
				// because they use it as their ParentElement; called earlier, their parent would
				// be null.
				InitializeCompanyNameHiddenElement();
				_lkpCompanyName.HiddenField = _hdnCompanyNameHidden;
				_lkpCompanyName.HiddenField.Controller = this;
				InitializeCompanyNameTextElement();
				_lkpCompanyName.TextField = _txtCompanyNameText;
				_lkpCompanyName.TextField.Controller = this;
				_lkpCompanyName.AutoComplete.Controller = this;
				// When fired, this makes an AJAX GET to the SuggestCompanies action in AREA_NAME
				// and blocks the form while the request runs.
				_lkpCompanyName.BindTrigger=new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "UserPortugueseRegister",
					ActionName = "SuggestCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The argument's element is resolved through a delegate, so the text
							// box's content at firing time is sent, URI-encoded, as companyName.
							Name = "companyName",
							Value=new MVCViewFormElementArgumentValue()
							{
								Element = delegate()
								{
									return _txtCompanyNameText;
								},
								AddEncodeUri = true
							}
						}
				   })
				};
				// The creator is called once per entry of Model.CompaniesList with that entry's
				// row index, and returns one row per company.
				_lkpCompanyName.AutoComplete.RowCreator=new MVCViewAutoCompleteValueNodeRowsCreator<Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode, Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel>(Model.CompaniesList,
					delegate(int rowIdxCompanyTemplate, Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item)
					{
						var autocompleteRow = new MVCViewAutoCompleteRow(_lkpCompanyName.AutoComplete, rowIdxCompanyTemplate);		
						var autocompleteColumn=new MVCViewAutoCompleteColumn(autocompleteRow);
						// The single column carries the company code under HiddenValue and the
						// name under TextValue, matching the lookup's hidden field (code) and text
						// field (name).
						autocompleteColumn.DataKeyValues.Add("HiddenValue",item.Value.Code);
						autocompleteColumn.DataKeyValues.Add("TextValue",item.Value.Name);
						autocompleteRow.Columns.Add(autocompleteColumn);
						// The row index feeds every child id, so row 3 yields
						// divCompanyInfoContainer_3, imgCompanyImage_3 and spnCompanyName_3.
						var divContainer_CompanyInfo = InitializeCompanyInfoContainerElement(autocompleteRow,item,rowIdxCompanyTemplate);
						autocompleteColumn.Elements.Add(divContainer_CompanyInfo);
					   return autocompleteRow;
					});
			MVCViewElementNodeIdentifier nodeIdentifier=null;
			nodeIdentifier =  new MVCViewElementNodeIdentifier(Model.CompanyName);
			nodeIdentifier.Name="lkpCompanyName";
			// If the text box was created during this call and Model.CompanyName is enabled, it
			// has already set its own identifier on Model.CompanyName; this assignment replaces
			// it, so the node ends up named lkpCompanyName with label Company.
			Model.CompanyName.NodeId=nodeIdentifier;
			nodeIdentifier.Label = new StringValueWrapper("Company");
			// The label uses the same wrapper as nodeIdentifier.Label for its text.
			var _CompanyNameLabel = new MVCViewLabel(null){Id="CompanyNameLabel",Controller=this,Text=nodeIdentifier.Label};
			_lkpCompanyName.AssociatedLabel=_CompanyNameLabel;
			}
		}

		/// <summary>
		/// Creates the hidden field for the company code once, parented to the lookup.
		/// </summary>
		public virtual void InitializeCompanyNameHiddenElement()
		{
			if(_hdnCompanyNameHidden == null)
			{
				_hdnCompanyNameHidden = new MVCViewHidden(null)
				{
					Controller = this,
					Id = @"hdnCompanyNameHidden",
					Name = @"hdnCompanyNameHidden",
					ValueNode = delegate()
					{
						return Model.CompanyCode;
					},
					ParentElement=_lkpCompanyName,
					Value=Model.CompanyCode,
				};
							// A node identifier is registered only when CompanyCode exists and is
							// enabled; otherwise the node keeps whatever NodeId it already had.
							if(Model.CompanyCode!=null && Model.CompanyCode.IsEnabled)
							{
							MVCViewElementNodeIdentifier nodeIdentifier=null;
							nodeIdentifier =  new MVCViewElementNodeIdentifier(Model.CompanyCode);
							nodeIdentifier.Name="txtCompanyNameText";
							Model.CompanyCode.NodeId=nodeIdentifier;
							}
			}
		}
		
		/// <summary>
		/// Creates the lookup's text box once, bound to Model.CompanyName.
		/// </summary>
		public virtual void InitializeCompanyNameTextElement()
		{
			if(_txtCompanyNameText == null)
			{
				// One wrapper instance is shared by HelpText and Title.
				var _helpTextStringValueWrapper1 = new StringValueWrapper("");
				_txtCompanyNameText = new MVCViewTextBox("Community.Users.UserPortugueseRegister.txtCompanyNameText")
				{
					Controller = this,
					Id = @"txtCompanyNameText",
					Name = @"txtCompanyNameText",
					ValueNode = delegate()
					{
						return Model.CompanyName;
					},
					ParentElement=_lkpCompanyName,
					HelpText=_helpTextStringValueWrapper1,
					Title=_helpTextStringValueWrapper1,
					Value=Model.CompanyName,
				};
							if(Model.CompanyName!=null && Model.CompanyName.IsEnabled)
							{
							MVCViewElementNodeIdentifier nodeIdentifier=null;
							nodeIdentifier =  new MVCViewElementNodeIdentifier(Model.CompanyName);
							nodeIdentifier.Name="txtCompanyNameText";
							Model.CompanyName.NodeId=nodeIdentifier;
							}
			}
		}
			
		/// <summary>
		/// Builds one row's container div. Its children are added in this order: the logo image,
		/// the info div, then the element returned by InitializeCompanyInfoContainerdummyElement.
		/// </summary>
		public virtual MVCViewDiv InitializeCompanyInfoContainerElement(MVCViewElement parent,Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item,int rowIdxCompanyTemplate)
		{
			MVCViewDiv divContainer_CompanyInfo = new MVCViewDiv(null)
			{
				Controller = this,
				Id = @"divCompanyInfoContainer_" + rowIdxCompanyTemplate,
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var imgCompanyImage = InitializeCompanyImageElement(divContainer_CompanyInfo,item,rowIdxCompanyTemplate);
			divContainer_CompanyInfo.ChildElements.Add(imgCompanyImage);
			var divCompanyInfo = InitializeCompanyInfoElement(divContainer_CompanyInfo,item,rowIdxCompanyTemplate);
			divContainer_CompanyInfo.ChildElements.Add(divCompanyInfo);
			var dummy = InitializeCompanyInfoContainerdummyElement(divContainer_CompanyInfo,item,rowIdxCompanyTemplate);
			divContainer_CompanyInfo.ChildElements.Add(dummy);
		
			return divContainer_CompanyInfo;
		}
			
		/// <summary>
		/// Uses the company name as the image's Alt, HelpText and Title, and LogoImage as its
		/// source.
		/// </summary>
		public virtual MVCViewImage InitializeCompanyImageElement(MVCViewElement parent,Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item,int rowIdxCompanyTemplate)
		{
			var _helpTextStringValueWrapper = item.Value.Name;
			var m_imgCompanyImage = new MVCViewImage("Community.Users.UserPortugueseRegister.imgCompanyImage@Alt")
			{
				Controller = this,
				Id = @"imgCompanyImage_" + rowIdxCompanyTemplate,
				CssClass=@"pull-left loadingCursorImg",
				Alt = item.Value.Name,
				ParentElement=parent,
				HelpText=_helpTextStringValueWrapper,
				Title=_helpTextStringValueWrapper,
				Source = item.Value.LogoImage
			};
			return m_imgCompanyImage;
		}
			
		/// <summary>
		/// Builds the info div, which holds the name span, a break line and the details element,
		/// added in that order.
		/// </summary>
		public virtual MVCViewDiv InitializeCompanyInfoElement(MVCViewElement parent,Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item,int rowIdxCompanyTemplate)
		{
			MVCViewDiv divCompanyInfo = new MVCViewDiv(null)
			{
				Controller = this,
				Id = @"divCompanyInfo_" + rowIdxCompanyTemplate,
				CssClass="pull-left MarginLeft5",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var spnCompanyName = InitializeCompanyNameElement(divCompanyInfo,item,rowIdxCompanyTemplate);
			divCompanyInfo.ChildElements.Add(spnCompanyName);
			var AutocompleteBreakline1 = InitializeCompanyInfobreaklineElement(divCompanyInfo,item,rowIdxCompanyTemplate);
			divCompanyInfo.ChildElements.Add(AutocompleteBreakline1);
			var spnCompanyDetails = InitializeCompanyDetailsElement(divCompanyInfo,item,rowIdxCompanyTemplate);
			divCompanyInfo.ChildElements.Add(spnCompanyDetails);
		
			return divCompanyInfo;
		}
			
		/// <summary>
		/// Builds the span that shows one company's name.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameElement(MVCViewElement parent,Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item,int rowIdxCompanyTemplate)
		{
			var m_spnCompanyName = new MVCViewSpan(null)
			{
				Controller = this,
				Id = @"spnCompanyName_" + rowIdxCompanyTemplate,
				ValueNode = delegate()
				{
					return item.Value.Name;
				},
				ParentElement=parent
			};
			// Text is null when the item has no value or its Name has none; otherwise it is the
			// Name wrapper itself.
			m_spnCompanyName.Text=item.HasValue && item.Value.Name.HasValue?item.Value.Name:null;
			// Only a format-string wrapper gets the data-sentencevalues attribute; plain values
			// skip this block.
			if(m_spnCompanyName.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var m_spnCompanyNameText = m_spnCompanyName.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in m_spnCompanyNameText.Values)
				{
					// Each format value becomes an entry with an empty key; a value with nothing
					// set becomes an empty string. For example, two values where only the first is
					// set serialize as the first value followed by an empty string.
					sentenceValues.Add(new 
					{
						key = string.Empty,
						value = (((IValueWrapper) valueWrapper).HasValue ? valueWrapper.Value : string.Empty)
					});
				}
				m_spnCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
					// The node identifier is set only for an existing, enabled Name. Its name
					// carries the row index, so every row's name node stays distinct.
					if(item.HasValue && item.Value.Name!=null && item.Value.Name.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeIdentifier;
						nodeIdentifier =  new MVCViewElementNodeIdentifier(item.Value.Name);
						nodeIdentifier.Name="spnCompanyName_" + rowIdxCompanyTemplate;
						item.Value.Name.NodeId=nodeIdentifier;
					}
			return m_spnCompanyName;
		}
	}
}
