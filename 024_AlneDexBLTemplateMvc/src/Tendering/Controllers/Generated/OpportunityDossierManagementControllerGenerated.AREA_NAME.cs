/*
 * Lazily builds the search ("Go") button for the OpportunityDossierManagement screen and wires it
 * to an AJAX post. The same text value serves as the button's help text, title and label. Clicking
 * posts to QuickSearchAjax in the same area and controller. It sends the model's perspective and
 * init action, the search text element's value and a fixed flag that turns advanced parameters
 * off. The finished button goes into ViewData and, with its action key, to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using EntitiesBase = Fenlalio.CommonLibrary.EntitiesBase;
using MetaBase = Fenlalio.CommonLibrary.MetaModels.Base;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Metas = AlneDex.BLTemplate.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		#region Properties

		/// <summary>
		/// Shared by AreaName and the click trigger, so the posted route always names the area this
		/// controller reports.
		/// </summary>
		private const string AREA_NAME = "Tendering";



		/// <summary>
		/// Stays null until InitializeGoButtonElement runs; after that the same instance is reused.
		/// </summary>
		protected MVCViewButton _btnGoButton;



		/// <summary>
		///   Gets the name of the area.
		/// </summary>
		/// <value>The name of the area.</value>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		/// <summary>
		///   Gets the name of the controller.
		/// </summary>
		/// <value>The name of the controller.</value>
		public override string ControllerName
		{
			get
			{
				return "OpportunityDossierManagement";
			}
		}

		#endregion

		#region Methods



		public virtual void InitializeGoButtonElement()
		{
			// Because of this guard, repeated calls do not rebuild the button. OnClick therefore
			// holds one trigger, and later calls neither refresh the arguments nor store the
			// button in ViewData again.
			if (_btnGoButton == null)
			{

				// One wrapper instance is assigned to HelpText, Title and Text.
				var resourceReferenceDictionary = new StringValueWrapper("Search");

				_btnGoButton = new MVCViewButton(this.BusinessLineFullName + ".btnGoButton");

				_btnGoButton.Controller = this;

				_btnGoButton.Id = "btnGoButton";
				_btnGoButton.CssClass = "btn btn-main btn-sm";

				_btnGoButton.HelpText = resourceReferenceDictionary;
				_btnGoButton.Title = resourceReferenceDictionary;
				_btnGoButton.Text = resourceReferenceDictionary;


				// This branch runs only when Text holds a StringFormatValueWrapper.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					var stringsList = new List<object>();
					var referenceDictionary = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in referenceDictionary.Values)
					{
						// A sentence value with no value becomes an empty string, so values ["a",
						// none] serialize as [{Key:"",Value:"a"},{Key:"",Value:""}].
						stringsList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue == true ? sentenceValue.Value : string.Empty });

					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringsList);
				}

				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post, //for element call action
					Arguments = new MVCViewArgumentCollection
					 {
                            new MVCViewArgument
                            {
                                // Perspective and init action are converted to strings here, when
                                // the button is built. Model must be non-null at that point, and
                                // later changes to it are not sent.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },

                          {
                          new MVCViewArgument
                          {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                          }
                         },

                          {
                          new MVCViewArgument()
                          {
                            // The value is taken from the search element through a lambda and
                            // URI-encoded, rather than fixed when the button is built.
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                              Element = () => _txtAllWords2Search,
                              AddEncodeUri = true
                            }
                          }
                         },

                        {
                       new MVCViewArgument
                       {
                                // Quick search always sends "false" here.
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false")
                            }
                       }
                     }
				});


				ViewData["btnGoButton"] = _btnGoButton;

				// The key combines the same controller and action names that the trigger posts to.
				GetServiceActionConfiguration(new[] { "OpportunityDossierManagement.QuickSearchAjax"}, _btnGoButton);
			}
		}







		#endregion
	}
}
