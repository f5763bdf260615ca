/*
 * Builds the view elements of a support view that links buyer dossiers to a procedure: one
 * checkbox and two text spans for each grid row, plus a button bar. The grid cell builders take
 * the column element, the row's result node and a row index, and add the index to each element id
 * so that ids stay unique across rows. The three button methods are lazy: each one creates its
 * element once, keeps it in a controller field and registers it by name. The bar method sets its
 * div first and then calls the button initializers, so each button gets the div as its parent.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.BLTemplate.Services.FluentInterface;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Attributes.BI;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class RelateWithProcedureSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
		#region Grid Generated Methods

		#region Elements Generated Methods

		/// <summary>
		/// Builds the selection checkbox for one row. Clicking it sends an AJAX GET to
		/// UpdateSelectedRelatedProcedures, with the row's BuyerDossierId as the "id" argument, and
		/// blocks the form while the call runs. For row index 3, both Id and Name become
		/// chkGridRelateWithProcedureCheckBox_3.
		/// </summary>
		public virtual MVCViewCheckBox InitializeGridRelateWithProcedureCheckBoxElement(MVCViewElement gridRelateWithProcedureCheckColumnColumn, GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode item, Int32 rowIdxTempRelateWithProcedureGrid)
		{
			// One empty wrapper object serves as both HelpText and Title, so the two always hold
			// the same text.
			StringValueWrapper HelpTextAndTitleWrapper = new StringValueWrapper("");
			#region Normal Form Element

			// Id and Name are built from the same row index, so the posted field name matches the
			// element id.
			MVCViewCheckBox chkGridRelateWithProcedureCheckBox = new MVCViewCheckBox("BusinessLine.App.RelateWithProcedure.chkGridRelateWithProcedureCheckBox@") {
                Controller = this,
                Id = string.Format("chkGridRelateWithProcedureCheckBox_{0}", rowIdxTempRelateWithProcedureGrid),
                Name = string.Format("chkGridRelateWithProcedureCheckBox_{0}", rowIdxTempRelateWithProcedureGrid),
                ParentElement = gridRelateWithProcedureCheckColumnColumn,
                
				HelpText = HelpTextAndTitleWrapper,
				Title = HelpTextAndTitleWrapper,
			};

			//Events------------------------------------------------------------
			chkGridRelateWithProcedureCheckBox.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "UpdateSelectedRelatedProcedures",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument(){ Name = "id", Value = item.Value.BuyerDossierId},
				})
			});
			// Runs after the click trigger is added, so the trigger already exists when the
			// checkbox and the service action key are passed to the base configuration.
			GetServiceActionConfiguration((new string[] { "RelateWithProcedureSupport.UpdateSelectedRelatedProcedures" }), chkGridRelateWithProcedureCheckBox);

			// The checkbox is returned without calling AddViewElementInstance, unlike the buttons
			// below; the caller places it in its column.
			return chkGridRelateWithProcedureCheckBox;
			#endregion region Normal Form Element
		}

		
		public virtual MVCViewSpan InitializeGridRelateWithProcedureReferenceSpanElement(MVCViewElement gridRelateWithProcedureReferenceColumnColumn, GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode item, Int32 rowIdxTempRelateWithProcedureGrid)
		{
			#region Span

			MVCViewSpan spnGridRelateWithProcedureReferenceSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnGridRelateWithProcedureReferenceSpan_{0}", rowIdxTempRelateWithProcedureGrid),

				ValueNode = () => item.Value.Reference,

				ParentElement = gridRelateWithProcedureReferenceColumnColumn
			};

			// Text stays null when the row node or its Reference has no value; checking
			// item.HasValue first means Reference is never read from an empty row.
			spnGridRelateWithProcedureReferenceSpan.Text = (item.HasValue && item.Value.Reference.HasValue) ? (item.Value.Reference) : null;
			// For format wrappers, each value becomes an object with an empty Name, and a missing
			// value becomes an empty string. For example, values "A" and a missing one serialize
			// as [{Name:"",Value:"A"},{Name:"",Value:""}].
			if(spnGridRelateWithProcedureReferenceSpan.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValuesGridRelateWithProcedureReferenceSpan = new List<object>();
				var parsedSentence = spnGridRelateWithProcedureReferenceSpan.Text as StringFormatValueWrapper;
				foreach(var sentenceValueSpan in parsedSentence.Values)
				{
					sentenceValuesGridRelateWithProcedureReferenceSpan.Add(new {
						Name = string.Empty,
						Value = sentenceValueSpan.HasValue ? sentenceValueSpan.Value : string.Empty
					});
				}
				spnGridRelateWithProcedureReferenceSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesGridRelateWithProcedureReferenceSpan);
			}
			// Only a non-null, enabled Reference gets a node identifier. Its name matches the span
			// id, which ties this model node to this row's span.
			if(item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
				nodeIdentifier.Name = string.Format("spnGridRelateWithProcedureReferenceSpan_{0}", rowIdxTempRelateWithProcedureGrid);
				item.Value.Reference.NodeId = nodeIdentifier;
			}
			return spnGridRelateWithProcedureReferenceSpan;
			#endregion region Span
		}

		
		/// <summary>
		/// Same pattern as the Reference span, applied to the row's Name value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridRelateWithProcedureNameSpanElement(MVCViewElement gridRelateWithProcedureNameColumnColumn, GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode item, Int32 rowIdxTempRelateWithProcedureGrid)
		{
			#region Span

			MVCViewSpan spnGridRelateWithProcedureNameSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnGridRelateWithProcedureNameSpan_{0}", rowIdxTempRelateWithProcedureGrid),

				ValueNode = () => item.Value.Name,

				ParentElement = gridRelateWithProcedureNameColumnColumn
			};

			// As for Reference, an empty row or an empty Name leaves Text null.
			spnGridRelateWithProcedureNameSpan.Text = (item.HasValue && item.Value.Name.HasValue) ? (item.Value.Name) : null;
			if(spnGridRelateWithProcedureNameSpan.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValuesGridRelateWithProcedureNameSpan = new List<object>();
				var parsedSentence = spnGridRelateWithProcedureNameSpan.Text as StringFormatValueWrapper;
				foreach(var sentenceValueSpan in parsedSentence.Values)
				{
					sentenceValuesGridRelateWithProcedureNameSpan.Add(new {
						Name = string.Empty,
						Value = sentenceValueSpan.HasValue ? sentenceValueSpan.Value : string.Empty
					});
				}
				spnGridRelateWithProcedureNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesGridRelateWithProcedureNameSpan);
			}
			// Only a non-null, enabled Name gets a node identifier that points at this row's span.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeIdentifier.Name = string.Format("spnGridRelateWithProcedureNameSpan_{0}", rowIdxTempRelateWithProcedureGrid);
				item.Value.Name.NodeId = nodeIdentifier;
			}
			return spnGridRelateWithProcedureNameSpan;
			#endregion region Span
		}

		#endregion region Elements Generated Methods

		#endregion region Grid Generated Methods

        #region Methods

		#region Normal Form Elements

		/// <summary>
		/// Creates the Cancel button only once. Its click calls the client script
		/// CloseModalSupportView and makes no server request. ParentElement takes the bar div's
		/// value at creation time, so the button must be created after the div is assigned.
		/// </summary>
		public virtual void InitializeCancelRelationElement()
		{
			if(_btnCancelRelation == null)
			{
				StringValueWrapper HelpTextAndTitleWrapper = new StringValueWrapper("Cancel");
				#region Normal Form Element

				_btnCancelRelation = new MVCViewButton("BusinessLine.App.RelateWithProcedure.btnCancelRelation")
				{
					Controller = this,
					Id = "btnCancelRelation",
					CssClass = "FenlalioBlueButton HeaderUnderline",
					
					ParentElement = _divRelateWithProcedureButtons,
					
					HelpText = HelpTextAndTitleWrapper,
					Title = HelpTextAndTitleWrapper,
				};
				// The button label, help text and title all share one wrapper, so all three show
				// "Cancel".
				_btnCancelRelation.Text = HelpTextAndTitleWrapper;
				//Events------------------------------------------------------------
				_btnCancelRelation.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
				// The same serialization as in the spans, applied to the button label when it is a
				// format wrapper.
				if (_btnCancelRelation.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValuesRelateWithProcedureCancelRelation = new List<object>();
					var parsedSentenceRelateWithProcedureCancelRelation = _btnCancelRelation.Text as StringFormatValueWrapper;
					foreach (var sentenceValueRelateWithProcedureCancelRelation in parsedSentenceRelateWithProcedureCancelRelation.Values)
					{
						sentenceValuesRelateWithProcedureCancelRelation.Add(new
						{
							Name = string.Empty,
							Value = sentenceValueRelateWithProcedureCancelRelation.HasValue ? sentenceValueRelateWithProcedureCancelRelation.Value : string.Empty
						});
					}
					_btnCancelRelation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesRelateWithProcedureCancelRelation);
				}

				#endregion region Normal Form Element
				// Registration happens inside the null check, so the name is added only once per
				// controller instance.
				AddViewElementInstance("CancelRelation", _btnCancelRelation);
			}
		}

		/// <summary>
		/// Creates the button bar inside _frmForm. Children are added in the order hidden, cancel,
		/// confirm, and this fixes their order in the collection.
		/// </summary>
		public virtual void InitializeRelateWithProcedureButtonsElement()
		{
			if(_divRelateWithProcedureButtons == null)
			{
				_divRelateWithProcedureButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "divRelateWithProcedureButtons",
					CssClass = "FenlalioButtonLine",

					ParentElement = _frmForm,

				};
				// The collection must exist before the Add calls below. It is created only with
				// the div, so the children are added only once.
				_divRelateWithProcedureButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Form button
				#region

				InitializeHiddenGenElement();
				// The field is read after its initializer has run, so Add never receives a button
				// that has not been built.
				_divRelateWithProcedureButtons.ChildElements.Add(_btnHiddenGen);

				#endregion
				// Form button
				#region

				InitializeCancelRelationElement();
				_divRelateWithProcedureButtons.ChildElements.Add(_btnCancelRelation);

				#endregion
				// Form button
				#region

				InitializeConfirmRelationElement();
				_divRelateWithProcedureButtons.ChildElements.Add(_btnConfirmRelation);

				#endregion
				AddViewElementInstance("RelateWithProcedureButtons", _divRelateWithProcedureButtons);
			}
		}

		/// <summary>
		/// Creates the hidden button. Its IsVisible delegate always returns false. A click posts
		/// the form back over AJAX to HiddenAction, and BypassFormSubmit is false, so the form data
		/// is submitted. It uses the AreaName and ControllerName properties, while the checkbox
		/// uses the AREA_NAME and CONTROLLER_NAME constants.
		/// </summary>
		public virtual void InitializeHiddenGenElement()
		{
			if(_btnHiddenGen == null)
			{
				StringValueWrapper HelpTextAndTitleWrapper = new StringValueWrapper("Hidden");
				#region Normal Form Element

				_btnHiddenGen = new MVCViewButton("BusinessLine.App.RelateWithProcedure.btnHiddenGen")
				{
					Controller = this,
					Id = "btnHiddenGen",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return false; }),
					
					ParentElement = _divRelateWithProcedureButtons,
					
					HelpText = HelpTextAndTitleWrapper,
					Title = HelpTextAndTitleWrapper,
				};
				// The label shares the "Hidden" wrapper with the help text and title.
				_btnHiddenGen.Text = HelpTextAndTitleWrapper;
				//Events------------------------------------------------------------
				_btnHiddenGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
            		ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "HiddenAction", UseAjax = true, BlockForm = true
				});
				if (_btnHiddenGen.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValuesRelateWithProcedureHiddenGen = new List<object>();
					var parsedSentenceRelateWithProcedureHiddenGen = _btnHiddenGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValueRelateWithProcedureHiddenGen in parsedSentenceRelateWithProcedureHiddenGen.Values)
					{
						sentenceValuesRelateWithProcedureHiddenGen.Add(new
						{
							Name = string.Empty,
							Value = sentenceValueRelateWithProcedureHiddenGen.HasValue ? sentenceValueRelateWithProcedureHiddenGen.Value : string.Empty
						});
					}
					_btnHiddenGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesRelateWithProcedureHiddenGen);
				}

				// The service action key is passed only after the postback trigger has been added.
				GetServiceActionConfiguration((new string[] { "RelateWithProcedureSupport.HiddenAction" }), _btnHiddenGen);

				#endregion region Normal Form Element
				// Registered as "HiddenGen", the same way as the other lazily created buttons.
				AddViewElementInstance("HiddenGen", _btnHiddenGen);
			}
		}

		#endregion Normal Form Elements

        #endregion
    }
}
