namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.ReferenceData.Services.Contracts;
	
	using AlneDex.Mvc.Community.App.Models;
	
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated	: 
		CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
	{	
		/// <summary>
		/// This method is invoked from <see cref="InitializeModelViewElements"/> to intialize the view element with id: spnGridNeedResponsableContactPhoneSpan.
		/// You can override this method instead of InitializeGridNeedResponsableContactPhoneSpanElement if you need to specify more complex behaviour.
		/// </summary>
		/// <returns>A MVCViewSpan object that represents the view element with id spnGridNeedResponsableContactPhoneSpan.</returns>
		public virtual MVCViewSpan InitializeGridNeedResponsableContactPhoneSpanElement(MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
		{
			MVCViewSpan result = new MVCViewSpan
			(
			)
			{
				Controller = this,
				Id = string.Format("spnGridNeedResponsableContactPhoneSpan_{0}", rowIdxTempNeedsGrid),
				ValueNode = () => item.Value.ContactPhone,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, "")),
				ParentElement = gridNeedResponsableContactsColumnColumn
			};
			
			// Text is only taken from the row when both the row and its ContactPhone carry a
			// value; otherwise it stays null. IsVisible is evaluated separately, so a row can be
			// visible with no text.
			result.Text = (item.HasValue && item.Value.ContactPhone.HasValue ? item.Value.ContactPhone : null);
			
			// Only StringFormatValueWrapper texts carry format arguments. Each argument is sent to
			// the client as ScreenCode "" plus its default value, and an argument without a value
			// becomes "". Any other wrapper gets no data-sentencevalues attribute.
			if(result.Text is StringFormatValueWrapper)
			{
				
				List<object> tempVariable3;
				
				tempVariable3 = new List<object>();
				StringFormatValueWrapper tempVariable2;
				
				tempVariable2 = result.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tempVariable1 in tempVariable2.Values)
				{
					tempVariable3.Add(new { ScreenCode = string.Empty, DefaultValue = tempVariable1.HasValue ? tempVariable1.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempVariable3);
			}
			
			// Only enabled nodes get an identifier. The ReferenceEquals check keeps a null
			// ContactPhone from being dereferenced when IsEnabled is read.
			if(item.HasValue && ( !object.ReferenceEquals(item.Value.ContactPhone, null) ) && item.Value.ContactPhone.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ContactPhone);
				// The identifier name must match the span Id, row suffix included, e.g.
				// "spnGridNeedResponsableContactPhoneSpan_3" for row 3. That match is what ties
				// the model node to this grid cell.
				identifier.Name = string.Format("spnGridNeedResponsableContactPhoneSpan_{0}", rowIdxTempNeedsGrid);
				item.Value.ContactPhone.NodeId = identifier;
			}
			return result;
		}

		/// <summary>
		/// This method is invoked from <see cref="InitializeModelViewElements"/> to intialize the view element with id: tdGridNeedResponsableContactsColumn_brkbrkgridneed2.
		/// You can override this method instead of InitializeGridNeedResponsableContactsColumnbrkgridneed2Element if you need to specify more complex behaviour.
		/// </summary>
		/// <returns>A MVCViewBreakline object that represents the view element with id tdGridNeedResponsableContactsColumn_brkbrkgridneed2.</returns>
		public virtual MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed2Element(MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
		{
			MVCViewBreakline result = new MVCViewBreakline
			(
			)
			{
				Controller = this,
				Id = string.Format("tdGridNeedResponsableContactsColumn_brkbrkgridneed2_{0}", rowIdxTempNeedsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, "")),
				ParentElement = gridNeedResponsableContactsColumnColumn
			};
			
			
			return result;
		}

		/// <summary>
		/// This method is invoked from <see cref="InitializeModelViewElements"/> to intialize the view element with id: spnGridNeedResponsableContactEmailSpan.
		/// You can override this method instead of InitializeGridNeedResponsableContactEmailSpanElement if you need to specify more complex behaviour.
		/// </summary>
		/// <returns>A MVCViewSpan object that represents the view element with id spnGridNeedResponsableContactEmailSpan.</returns>
		public virtual MVCViewSpan InitializeGridNeedResponsableContactEmailSpanElement(MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
		{
			MVCViewSpan result = new MVCViewSpan
			(
			)
			{
				Controller = this,
				Id = string.Format("spnGridNeedResponsableContactEmailSpan_{0}", rowIdxTempNeedsGrid),
				ValueNode = () => item.Value.ContactEmail,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactEmail != null && !object.Equals(item.Value.ContactEmail, "")),
				ParentElement = gridNeedResponsableContactsColumnColumn
			};
			
			// Follows the same rule as the phone span: text is null unless both the row and
			// ContactEmail have a value.
			result.Text = (item.HasValue && item.Value.ContactEmail.HasValue ? item.Value.ContactEmail : null);
			
			if(result.Text is StringFormatValueWrapper)
			{
				
				List<object> tempVariable3;
				
				tempVariable3 = new List<object>();
				StringFormatValueWrapper tempVariable2;
				
				tempVariable2 = result.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tempVariable1 in tempVariable2.Values)
				{
					tempVariable3.Add(new { ScreenCode = string.Empty, DefaultValue = tempVariable1.HasValue ? tempVariable1.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempVariable3);
			}
			
			// Follows the phone span rule. Only enabled nodes are tagged, and the name repeats the
			// span Id with its row index.
			if(item.HasValue && ( !object.ReferenceEquals(item.Value.ContactEmail, null) ) && item.Value.ContactEmail.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ContactEmail);
				identifier.Name = string.Format("spnGridNeedResponsableContactEmailSpan_{0}", rowIdxTempNeedsGrid);
				item.Value.ContactEmail.NodeId = identifier;
			}
			return result;
		}

		/// <summary>
		/// This method is invoked from <see cref="InitializeModelViewElements"/> to intialize the view element with id: spnGridNeedResponsableContactsSpan2.
		/// You can override this method instead of InitializeGridNeedResponsableContactsSpan2Element if you need to specify more complex behaviour.
		/// </summary>
		/// <returns>A MVCViewSpan object that represents the view element with id spnGridNeedResponsableContactsSpan2.</returns>
		public virtual MVCViewSpan InitializeGridNeedResponsableContactsSpan2Element(MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
		{
			// One wrapper holding "-" is shared as HelpText, Title and Text, so all three show the
			// same dash.
			StringValueWrapper _displayExpression_spnGridNeedResponsableContactsSpan2_Title = new StringValueWrapper("-");
			MVCViewSpan result = new MVCViewSpan
			(
				"Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedResponsableContactsSpan2@"
			)
			{
				Controller = this,
				Id = string.Format("spnGridNeedResponsableContactsSpan2_{0}", rowIdxTempNeedsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ContactName == null || object.Equals(item.Value.ContactName, "")) && (item.Value.ContactPhone == null || object.Equals(item.Value.ContactPhone, "")) && (item.Value.ContactEmail == null || object.Equals(item.Value.ContactEmail, ""))),
				ParentElement = gridNeedResponsableContactsColumnColumn,
				HelpText = _displayExpression_spnGridNeedResponsableContactsSpan2_Title,
				Title = _displayExpression_spnGridNeedResponsableContactsSpan2_Title,
				Text = _displayExpression_spnGridNeedResponsableContactsSpan2_Title
			};
			
			
			
			// The dash is a StringValueWrapper, so this block is skipped unless Text is replaced
			// by a StringFormatValueWrapper first.
			if(result.Text is StringFormatValueWrapper)
			{
				
				List<object> tempVariable3;
				
				tempVariable3 = new List<object>();

				StringFormatValueWrapper tempVariable2;
				
				tempVariable2 = result.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tempVariable1 in tempVariable2.Values)
				{
					tempVariable3.Add(new { ScreenCode = string.Empty, DefaultValue = tempVariable1.HasValue ? tempVariable1.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempVariable3);
			}
			
			return result;
		}

		/// <summary>
		/// This method is invoked from <see cref="InitializeModelViewElements"/> to intialize the view element with id: spnGridNeedTenderAssociatedToSMEsSpan1.
		/// You can override this method instead of InitializeGridNeedTenderAssociatedToSMEsSpan1Element if you need to specify more complex behaviour.
		/// </summary>
		/// <returns>A MVCViewSpan object that represents the view element with id spnGridNeedTenderAssociatedToSMEsSpan1.</returns>
		public virtual MVCViewSpan InitializeGridNeedTenderAssociatedToSMEsSpan1Element(MVCViewElement gridNeedTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
		{
			MVCViewSpan result = new MVCViewSpan
			(
			)
			{
				Controller = this,
				Id = string.Format("spnGridNeedTenderAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid),
				ValueNode = () => item.Value.TenderAssociatedToSMEs,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TenderAssociatedToSMEs != null && item.Value.TenderAssociatedToSMEs.HasValue),
				ParentElement = gridNeedTenderAssociatedToSMEsColumnColumn
			};
			
			// A true value shows the translated "Global.Actions.Yes" and a false value shows
			// "Global.Actions.No", each falling back to its English default. If the row or the
			// value is missing, Text is null. Both choices use the GLOBAL scope, so they come from
			// shared translations and not screen-specific ones.
			result.Text = (item.HasValue && item.Value.TenderAssociatedToSMEs.HasValue ? ( (item.Value.TenderAssociatedToSMEs.Value.Value) ? (
						new TranslatorValueWrapper()
         {
            DefaultValue = new StringValueWrapper("Yes"),
            ScreenCode = "Global.Actions.Yes",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GLOBAL
         }
            ) : (
            	new TranslatorValueWrapper()
         {
            DefaultValue = new StringValueWrapper("No"),
            ScreenCode = "Global.Actions.No",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GLOBAL
         })) : null);
			
			if(result.Text is StringFormatValueWrapper)
			{
				
				List<object> tempVariable3;
				
				tempVariable3 = new List<object>();
				StringFormatValueWrapper tempVariable2;
				
				tempVariable2 = result.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tempVariable1 in tempVariable2.Values)
				{
					tempVariable3.Add(new { ScreenCode = string.Empty, DefaultValue = tempVariable1.HasValue ? tempVariable1.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempVariable3);
			}
			
			// Follows the same rule as the contact spans. Enabled values are tagged with the span
			// Id, e.g. "spnGridNeedTenderAssociatedToSMEsSpan1_0" for the first row.
			if(item.HasValue && ( !object.ReferenceEquals(item.Value.TenderAssociatedToSMEs, null) ) && item.Value.TenderAssociatedToSMEs.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.TenderAssociatedToSMEs);
				identifier.Name = string.Format("spnGridNeedTenderAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid);
				item.Value.TenderAssociatedToSMEs.NodeId = identifier;
			}
			return result;
		}
	}
}
