/*
 * Builds, on first call, the view elements for the award edit page's unique-contract-by-supplier
 * section (checkbox, label, line break and info span) and for the total value container. Each
 * element is stored in a controller field, hangs under a parent container field read at build
 * time, and is registered by name through AddViewElementInstance. Editing and visibility follow
 * the model: the checkbox is editable only while the award has no supplier reports, is not
 * Released and its node is enabled, while the break and the info span show only once reports
 * exist. Clicking the checkbox calls OnUniqueContractBySupplierChanged by ajax with the checkbox's
 * encoded form value.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
        #region Controller specific Initializations

        /// <summary>
        /// Holds the total value container; it stays null until
        /// InitializeTotalValueContainerElement builds it.
        /// </summary>
        protected MVCViewDiv _divTotalValueContainer;
        /// <summary>
        /// Added as the only child of the total value container once that container is built.
        /// </summary>
        protected MVCViewDiv _divTotalValueInnerContainer;

		#region Initializations

		#region Fields
		/// <summary>
		/// IsEnabled is computed once, when the checkbox is built. For example, no supplier
		/// reports, a state other than Released and an enabled node give an editable box, and any
		/// report makes it read-only.
		/// </summary>
		public virtual void InitializeUniqueContractBySupplierCheckBoxElement()
		{
			// Each Initialize method builds its element once; later calls return without change
			// because the field is no longer null.
			if (_chkUniqueContractBySupplierCheckBox == null)
			{
				// One empty wrapper serves as both HelpText and Title, so the checkbox shows no
				// help or tooltip.
				var helpTextValueWrapper = new StringValueWrapper("");
				AwardEditControllerGenerated cthis = this;

				// ValueNode is a lambda, so the checked state is read from CurrentAward each time
				// it is needed rather than copied here.
				_chkUniqueContractBySupplierCheckBox = new MVCViewCheckBox(
					"BusinessLine.Tendering.AwardEdit.chkUniqueContractBySupplierCheckBox")
				{
					Controller = this,
					Id = "chkUniqueContractBySupplierCheckBox",
					Name = "chkUniqueContractBySupplierCheckBox",
					ValueNode = ()=>{ return Model.CurrentAward.Value.UniqueContractBySupplier; },
					IsEnabled = Equals(Model.HasAwardSupplierReports.Value.Value, false) && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Released) && Model.CurrentAward.Value.UniqueContractBySupplier.IsEnabled,
					ParentElement = this._divUniqueContractBySupplierContainer,
					HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper
				};

				// Triggers go into the checkbox's own OnClick collection, so the call runs on each
				// click.
				MVCViewElementTriggerCollection _chkUniqueContractBySupplierCheckBoxTriggers = _chkUniqueContractBySupplierCheckBox.OnClick;
				// The value argument holds a lambda that returns the checkbox, so the value sent
				// is the checkbox's state at click time, URI-encoded.
				_chkUniqueContractBySupplierCheckBoxTriggers.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "AwardEdit",
						ActionName = "OnUniqueContractBySupplierChanged",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[] {		
								new MVCViewArgument() { Name = "value", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _chkUniqueContractBySupplierCheckBox; }, AddEncodeUri = true } }
							}
						)
					}
				);

				// The node id is attached only when the award has a value and the node is present
				// and enabled; the IsEnabled expression above already dereferences the same node
				// without these checks.
				if(Model.CurrentAward.HasValue && Model.CurrentAward.Value.UniqueContractBySupplier != null && Model.CurrentAward.Value.UniqueContractBySupplier.IsEnabled)
				{
					// The identifier is named after the checkbox so the node can be matched to
					// this element; a disabled node keeps whatever NodeId it already had.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.UniqueContractBySupplier);
					nodeIdentifier.Name = "chkUniqueContractBySupplierCheckBox";
					this.Model.CurrentAward.Value.UniqueContractBySupplier.NodeId = nodeIdentifier;
				}
				// The action key must match the trigger's controller and action names.
				GetServiceActionConfiguration(new string[] { "AwardEdit.OnUniqueContractBySupplierChanged" }, _chkUniqueContractBySupplierCheckBox);
				// The instance is registered without the chk prefix; the id and form name keep it.
				AddViewElementInstance("UniqueContractBySupplierCheckBox", _chkUniqueContractBySupplierCheckBox);
			}
		}
		public virtual void InitializeUniqueContractBySupplierCheckBoxLabelElement()
		{
			if (_lblUniqueContractBySupplierCheckBoxLabel == null)
			{
				// Text, HelpText and Title all share this fixed English string.
				var helpTextValueWrapper = new StringValueWrapper("Unique Contract By Supplier");
				AwardEditControllerGenerated cthis = this;

				// The label has the checkbox's container as its parent and no click triggers of
				// its own.
				_lblUniqueContractBySupplierCheckBoxLabel = new MVCViewLabel(
					"BusinessLine.Tendering.AwardEdit.lblUniqueContractBySupplierCheckBoxLabel")
				{
					Controller = this,
					Id = "lblUniqueContractBySupplierCheckBoxLabel",
					ParentElement = this._divUniqueContractBySupplierContainer,
					HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,                                      
					Text = helpTextValueWrapper,
				};

				// The label text is a plain StringValueWrapper, so this block does not run for the
				// label as it is built here.
				if(_lblUniqueContractBySupplierCheckBoxLabel.Text is StringFormatValueWrapper)
				{
					List<object> lstLblUniqueContractBySupplierCheckBoxLabelSentenceValues = new List<object>();
					StringFormatValueWrapper lblUniqueContractBySupplierCheckBoxLabelWrapper = _lblUniqueContractBySupplierCheckBoxLabel.Text as StringFormatValueWrapper;
					// Each entry gets an empty link and the value's text, or an empty string when
					// the value is missing.
					foreach(IValueWrapper<String> wrapperIn_lblUniqueContractBySupplierCheckBoxLabelWrapper in lblUniqueContractBySupplierCheckBoxLabelWrapper.Values)
					{
						lstLblUniqueContractBySupplierCheckBoxLabelSentenceValues.Add(new
						{
							link = string.Empty,
							text = (wrapperIn_lblUniqueContractBySupplierCheckBoxLabelWrapper.HasValue ? wrapperIn_lblUniqueContractBySupplierCheckBoxLabelWrapper.Value:string.Empty)
						});
					}
					_lblUniqueContractBySupplierCheckBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lstLblUniqueContractBySupplierCheckBoxLabelSentenceValues);
				}

				AddViewElementInstance("UniqueContractBySupplierCheckBoxLabel", _lblUniqueContractBySupplierCheckBoxLabel);
			}
		}
		public virtual void InitializeUniqueContractBySupplierBreakElement()
		{
			if (_brkUniqueContractBySupplierBreak == null)
			{
				AwardEditControllerGenerated cthis = this;

				// The break is visible only when the award has supplier reports; the delegate
				// reads the model when visibility is checked, not at build time.
				_brkUniqueContractBySupplierBreak = new MVCViewBreakline(
					null)
				{
					Controller = this,
					Id = "brkUniqueContractBySupplierBreak",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Equals(Model.HasAwardSupplierReports.Value.Value, true); }),
					ParentElement = this._divUniqueContractBySupplierContainer,
				};

				AddViewElementInstance("UniqueContractBySupplierBreak", _brkUniqueContractBySupplierBreak);
			}
		}
		public virtual void InitializeUniqueContractInfoHelperElement()
		{
			if (_spnUniqueContractInfoHelper == null)
			{
				// The same format and values are built again for Text below; HelpText and Title
				// share this instance, and all three must be kept in step.
				var helpTextValueWrapper = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0}To change this option you must remove all the selections/award made{1}"),
					Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { new StringValueWrapper(" ("), new StringValueWrapper(")") })
				};
				AwardEditControllerGenerated cthis = this;

				// Visible only while supplier reports exist and the unique-contract node is
				// enabled, the state in which the checkbox above is read-only.
				_spnUniqueContractInfoHelper = new MVCViewSpan(
					"BusinessLine.Tendering.AwardEdit.spnUniqueContractInfoHelper")
				{
					Controller = this,
					Id = "spnUniqueContractInfoHelper",
					CssClass = "MarginLeft2 FontSize10",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Equals(Model.HasAwardSupplierReports.Value.Value, true) && Model.CurrentAward.Value.UniqueContractBySupplier.IsEnabled; }),
					ParentElement = this._divUniqueContractBySupplierContainer,
					HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("{0}To change this option you must remove all the selections/award made{1}"),
						Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { new StringValueWrapper(" ("), new StringValueWrapper(")") })
					},
				};

				// Text was just set to a StringFormatValueWrapper, so this branch runs for every
				// span built here. With its two values the text reads " (To change this option you
				// must remove all the selections/award made)".
				if(_spnUniqueContractInfoHelper.Text is StringFormatValueWrapper)
				{
					// These entries repeat the format values " (" and ")" in order, one per
					// placeholder, so data-sentencevalues carries [{link:"", text:" ("}, {link:"",
					// text:")"}]. Changing the Values list means changing this list too.
					List<object> lstSpnUniqueContractInfoHelperSentenceValues = new List<object>()
					{
						new {
							// A fresh wrapper is built for each test and read, so these entries do
							// not follow later changes to Text.Values.
							link = string.Empty,
							text = ((new StringValueWrapper(" (")).HasValue ? (new StringValueWrapper(" (")).Value.ToString():string.Empty)
						},
						new {
							link = string.Empty,
							text = ((new StringValueWrapper(")")).HasValue ? (new StringValueWrapper(")")).Value.ToString():string.Empty)
						}
					};
					_spnUniqueContractInfoHelper.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lstSpnUniqueContractInfoHelperSentenceValues);
				}

				// Registered without the spn prefix, like the other elements in this section.
				AddViewElementInstance("UniqueContractInfoHelper", _spnUniqueContractInfoHelper);
			}
		}
		public virtual void InitializeTotalValueContainerElement()
		{
			if (_divTotalValueContainer == null)
			{
				AwardEditControllerGenerated cthis = this;

				// Visible for every award type except Optional and Price, checked each time
				// visibility is read. The container sits in the classification selection field
				// set.
				_divTotalValueContainer = new MVCViewDiv(
					null)
				{
					Controller = this,
					Id = "divTotalValueContainer",
					CssClass = "MarginTop20",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return !Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Optional) && !Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Price); }),
					ParentElement = this._fdsClassification_Selection_FieldSet,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// The inner container is built before it is added, so the child collection
				// receives the initialized element rather than null.
				InitializeTotalValueInnerContainerElement();
				// Because the whole block runs only while _divTotalValueContainer is null, the
				// inner container is added to the child collection just once.
				_divTotalValueContainer.ChildElements.Add(this._divTotalValueInnerContainer);

				// Registration comes after the child is added, so the registered container already
				// holds its inner element.
				AddViewElementInstance("TotalValueContainer", _divTotalValueContainer);
			}
		}
		#endregion Fields
		#endregion Initializations
        #endregion Controller specific Initializations
	}
}
