/*
 * Builds, on first use, the view elements of a post-it panel that shows the current annual
 * purchasing plan's year, version and creator, plus the steps form. Each initializer checks its
 * own backing field and only builds the element while that field is null, so calling it again
 * leaves the existing element unchanged. Every post-it child reads _divPostItContainer as its
 * parent, so that container should be initialized before them. The span initializers wrap their
 * text in format wrappers and, when the text is a StringFormatValueWrapper, copy its values into a
 * JSON data-sentencevalues attribute. The steps form builds its step manager child and then
 * publishes itself through ViewData.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Views.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MenuManager;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.Properties;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
		#region Initializers

		/// <summary>
		/// Shows the plan year as "Year: {0}", with "-" standing in when the year is missing or
		/// equals 0; for example 2024 gives "Year: 2024", while null or 0 gives "Year: -".
		/// </summary>
		public virtual void InitializePostItPAAYearElement()
		{
			if (_spnPostItPAAYear == null)
			{
				_spnPostItPAAYear = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnPostItPAAYear",
					CssClass = "Grey_2 Bold EllipsisFullMessage"
				};
				this._spnPostItPAAYear.ParentElement = this._divPostItContainer;
				// The ternary is evaluated once, here, so the branch taken depends on the model at
				// the time of this first call; later changes to Year do not switch the text to or
				// from "-".
				this._spnPostItPAAYear.Text = new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>()
					{
						Model.CurrentAnnualPurchasingPlan.Value.Year.Value != null
									&& !object.Equals(Model.CurrentAnnualPurchasingPlan.Value.Year.Value, 0) ?
							new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("Year: {0}"),
								Values = new CustomList<IValueWrapper<string>>()
								{
									Model.CurrentAnnualPurchasingPlan.Value.Year
								}
							} :
							new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("Year: {0}"),
								Values = new CustomList<IValueWrapper<string>>()
								{
									new StringValueWrapper("-")
								}
							}
					}
				};
				// The attribute is only written when Text itself is a StringFormatValueWrapper,
				// and the values collected are those of that top-level wrapper.
				if (this._spnPostItPAAYear.Text is StringFormatValueWrapper)
				{
					List<object> tmpWrappers = new List<object>();
					StringFormatValueWrapper tmpStringFormatWrapper = this._spnPostItPAAYear.Text as StringFormatValueWrapper;
					foreach (var tmpValue in tmpStringFormatWrapper.Values)
					{
						// Each value becomes a pair with an empty Label, and a wrapper with no
						// value becomes an empty string, so the JSON array has one entry per
						// format argument.
						tmpWrappers.Add(
							new
							{
								Label = string.Empty,
								Value = tmpValue.HasValue ? tmpValue.Value : string.Empty
							}
						);
					}
					this._spnPostItPAAYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappers);
				}
			}
		}

		public virtual void InitializePostItContainerBreakline3Element()
		{
			if (_divPostItContainerBrkBreakline3 == null)
			{
				_divPostItContainerBrkBreakline3 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline3"
				};
				this._divPostItContainerBrkBreakline3.ParentElement = this._divPostItContainer;
			}
		}

		/// <summary>
		/// Shows "Version: {0}" only for a plan that is not new, has a version wrapper, and whose
		/// version is not below 1; for example version 3 on a saved plan gives "Version: 3", while
		/// a new plan or version 0 gives "Version: -".
		/// </summary>
		public virtual void InitializePostItPAAVersionElement()
		{
			if (_spnPostItPAAVersion == null)
			{
				_spnPostItPAAVersion = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnPostItPAAVersion",
					CssClass = "Grey_2 Bold EllipsisFullMessage"
				};
				this._spnPostItPAAVersion.ParentElement = this._divPostItContainer;
				this._spnPostItPAAVersion.Text = new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>()
					{
						!Model.CurrentAnnualPurchasingPlan.Value.IsNew
									&& Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber != null
									&& !(Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value < 1) ?
							new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("Version: {0}"),
								Values = new CustomList<IValueWrapper<string>>()
								{
									Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber
								}
							} :
							new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("Version: {0}"),
								Values = new CustomList<IValueWrapper<string>>()
								{
									new StringValueWrapper("-")
								}
							}
					}
				};
				// The same rule as for the year span applies: the sentence-values attribute is
				// only added when Text is a StringFormatValueWrapper.
				if (this._spnPostItPAAVersion.Text is StringFormatValueWrapper)
				{
					List<object> tmpWrappers = new List<object>();
					StringFormatValueWrapper tmpStringFormatWrapper = this._spnPostItPAAVersion.Text as StringFormatValueWrapper;
					foreach (var tmpValue in tmpStringFormatWrapper.Values)
					{
						tmpWrappers.Add(
							new
							{
								Label = string.Empty,
								Value = tmpValue.HasValue ? tmpValue.Value : string.Empty
							}
						);
					}
					this._spnPostItPAAVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappers);
				}
			}
		}

		public virtual void InitializePostItContainerBreakline4Element()
		{
			if (_divPostItContainerBrkBreakline4 == null)
			{
				_divPostItContainerBrkBreakline4 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline4"
				};
				this._divPostItContainerBrkBreakline4.ParentElement = this._divPostItContainer;
			}
		}

		public virtual void InitializePostItContainerBreakline5Element()
		{
			if (_divPostItContainerBrkBreakline5 == null)
			{
				_divPostItContainerBrkBreakline5 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline5"
				};
				this._divPostItContainerBrkBreakline5.ParentElement = this._divPostItContainer;
			}
		}

		/// <summary>
		/// The creator text is read from Model.APPCreateAuthorName when the span is first built.
		/// </summary>
		public virtual void InitializePostItPAACreatorElement()
		{
			if (_spnPostItPAACreator == null)
			{

				// This one wrapper instance is assigned to both HelpText and Title, so the two
				// share the same format and value source.
				StringFormatValueWrapper tmpStringFormatWrapper = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Creator: {0}"),
					Values = new CustomList<IValueWrapper<string>>()
					{
						Model.APPCreateAuthorName
					}
				};
				// Unlike the other spans, this one is built with a key string and gets its parent
				// in the initializer itself. Its Text is a separate wrapper with the same
				// "Creator: {0}" format as the help text and title.
				this._spnPostItPAACreator = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnPostItPAACreator")
				{
					Controller = this,
					Id = "spnPostItPAACreator",
					CssClass = "Grey_2 Bold EllipsisFullMessage",
					ParentElement = this._divPostItContainer,
					HelpText = tmpStringFormatWrapper,
					Title = tmpStringFormatWrapper,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Creator: {0}"),
						Values = new CustomList<IValueWrapper<string>>()
						{
							Model.APPCreateAuthorName
						}
					}
				};
				if (this._spnPostItPAACreator.Text is StringFormatValueWrapper)
				{
					// The JSON is built directly from the model's author name rather than by
					// looping over the wrapper's values. The value is converted with ToString, and
					// a missing name becomes an empty string.
					List<object> tmpWrappers = new List<object>()
				{
					new {
						Label = string.Empty,
						Value = this.Model.APPCreateAuthorName.HasValue ? this.Model.APPCreateAuthorName.Value.ToString() : string.Empty
					}
				};
					this._spnPostItPAACreator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappers);
				};
			}
		}

		public virtual void InitializePostItContainerBreakline7Element()
		{
			if (_divPostItContainerBrkBreakline7 == null)
			{
				_divPostItContainerBrkBreakline7 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline7"
				};
				this._divPostItContainerBrkBreakline7.ParentElement = this._divPostItContainer;
			}
		}

		public virtual void InitializePostItContainerBreakline8Element()
		{
			if (_divPostItContainerBrkBreakline8 == null)
			{
				_divPostItContainerBrkBreakline8 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline8"
				};
				this._divPostItContainerBrkBreakline8.ParentElement = this._divPostItContainer;
			}
		}

		public virtual void InitializePostItContainerBreakline9Element()
		{
			if (_divPostItContainerBrkBreakline9 == null)
			{
				_divPostItContainerBrkBreakline9 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline9"
				};
				this._divPostItContainerBrkBreakline9.ParentElement = this._divPostItContainer;
			}
		}

		public virtual void InitializePostItContainerBreakline10Element()
		{
			if (_divPostItContainerBrkBreakline10 == null)
			{
				_divPostItContainerBrkBreakline10 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline10"
				};
				this._divPostItContainerBrkBreakline10.ParentElement = this._divPostItContainer;
			}
		}

		/// <summary>
		/// Builds the steps form and adds its step manager as the only child added here.
		/// </summary>
		public virtual void InitializeStepsFormElement()
		{
			if (_frmStepsForm == null)
			{
				_frmStepsForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmStepsForm"
				};
				// The child collection has to exist before the step manager is added to it.
				_frmStepsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call must have set _frmStepsFormStpmStepManager before the Add below;
				// otherwise that field's current value, possibly null, would be added.
				this.InitializeStepsFormStepManagerElement();
				this._frmStepsForm.ChildElements.Add(this._frmStepsFormStpmStepManager);
				// The form is stored in ViewData under its own Id, and only when it is first
				// built; a later call does not store it again.
				ViewData["frmStepsForm"] = this._frmStepsForm;
			}
		}
		#endregion
	}
}
