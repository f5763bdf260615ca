/*
 * Builds, on demand, the element tree for a two-row table inside a team-configuration fieldset of
 * a step, and picks perspective-dependent placeholder texts for the controller. Each Initialize
 * method creates its element only while its backing field is null and links it to its parent
 * through ParentElement. A row method then calls the initializers for its three cells and adds
 * them, and the middle cell's initializer in turn builds an image or a span. Parent links are read
 * from fields at the moment of creation, so a parent must be assigned before its children are
 * built. The placeholder methods switch on the model's current perspective and return null outside
 * the one handled case.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		public  abstract partial class OpportunityDossierFromScratchControllerGenerated: BusinessLineControllerBase<OpportunityDossierFromScratchModel>
		{
				/// <summary>
				/// Row 0 holds a label cell, a field cell carrying an info image and a validation
				/// cell; repeated calls change nothing and keep the first row and its cells.
				/// </summary>
				public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Element()
				{
		  		// The field doubles as the created flag: only a null field makes this method build
		  		// a new row.
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0 = new MVCViewTableRow 
										(null)
			    		{
            // ParentElement is copied from the table field now; if the table is not yet
            // initialized the row keeps a null parent, and the null guard stops it from being
            // rebuilt later.
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow0",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable
									};
							  // The cell collection must exist before the Add calls below, which
							  // would otherwise dereference null.
							  _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0.Cells = new MVCViewTableCellCollection();
								// Each cell initializer runs after the row field is assigned, so
								// the cell's ParentElement picks up this row; the Add order 1, 2,
								// 3 fixes the cell order in the collection.
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell1Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell1);
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell2Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2);
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell3Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell3);
						}
				}

								/// <summary>
								/// Called on its own before the row exists, this would create the
								/// cell with a null parent that stays null, since later calls skip
								/// creation.
								/// </summary>
								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell1Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell1 == null)
		  		{
			    		// Cells 1 to 3 of each row in this table carry the classes Label, Field
			    		// and Validation in that order.
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell1 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow0_tdCell1",
CssClass = "Label",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0
									};
						}
				}

								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell2Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow0_tdCell2",
CssClass = "Field",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0
									};
								// The child collection is created before
								// InitializeMessageImageElement so the image can be appended; the
								// image reads this cell's field for its parent, which is already
								// set at this point.
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMessageImageElement();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2.ChildElements.Add(_imgMessageImage);
						}
				}

				/// <summary>
				/// Builds the info icon for row 0; its constructor argument and Id are fixed
				/// strings, and a second call with the field set does nothing.
				/// </summary>
				public virtual void InitializeMessageImageElement()
				{
		  		if (_imgMessageImage == null)
		  		{
			    		// One wrapper instance is shared by HelpText and Title, while Alt gets a
			    		// separate wrapper with the same text.
			    		var helpText = new StringValueWrapper 
									("Info");
			    		_imgMessageImage = new MVCViewImage 
										("BusinessLine.Tendering.OpportunityDossierFromScratch.imgMessageImageAlt")
			    		{
            Controller = this,
			      Id = "imgMessageImage",
			      Alt = new StringValueWrapper
									("Info"),
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2,
            HelpText = helpText,
			      Title = helpText,
			      Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (54).png"))
									};
						}
				}

								/// <summary>
								/// Third cell of row 0, classed for validation output and left
								/// without children.
								/// </summary>
								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Cell3Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell3 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell3 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow0_tdCell3",
CssClass = "Validation",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0
									};
						}
				}

				/// <summary>
				/// Same shape as row 0, but its field cell carries the team alert span instead of
				/// the image; the same null guard and parent-ordering rules apply.
				/// </summary>
				public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1 = new MVCViewTableRow 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow1",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable
									};
							  _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1.Cells = new MVCViewTableCellCollection();
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell1Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell1);
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell2Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2);
								InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell3Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1.Cells.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell3);
						}
				}

								/// <summary>
								/// Label cell of row 1, created without children.
								/// </summary>
								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell1Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell1 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell1 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow1_tdCell1",
CssClass = "Label",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1
									};
						}
				}

								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell2Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow1_tdCell2",
CssClass = "Field",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1
									};
								// The span is initialized after this cell field is assigned, so
								// its ParentElement refers to this cell.
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeTeamAlertSpan1Element();
								_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2.ChildElements.Add(_spnTeamAlertSpan1);
						}
				}

				/// <summary>
				/// Builds the alert span, whose text, help text and title all point at the same
				/// wrapper instance.
				/// </summary>
				public virtual void InitializeTeamAlertSpan1Element()
				{
		  		if (_spnTeamAlertSpan1 == null)
		  		{
			    		var helpText = new StringValueWrapper 
									("  No teams to choose.");
			    		_spnTeamAlertSpan1 = new MVCViewSpan 
										("BusinessLine.Tendering.OpportunityDossierFromScratch.spnTeamAlertSpan1")
			    		{
            Controller = this,
			      Id = "spnTeamAlertSpan1",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2,
            HelpText = helpText,
			      Title = helpText,
			      Text = helpText
									};
								// The block runs only when the text object is a
								// StringFormatValueWrapper; the type test decides, not the text
								// content.
								if (_spnTeamAlertSpan1.Text is StringFormatValueWrapper)
								{
										var sentenceValues = new List<object>();
										var formatValueWrapper = _spnTeamAlertSpan1.Text as StringFormatValueWrapper;
										foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
										{
												// Every format value becomes a pair with an empty
												// key, and a value without HasValue becomes an empty
												// string, so the list length equals the number of
												// values; for the values "A" and an unset one the
												// list is {Key "", Value "A"}, {Key "", Value ""}.
												sentenceValues.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
										}
										// The serialized list is stored under the
										// data-sentencevalues attribute, replacing any earlier
										// value under that key.
										_spnTeamAlertSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
								}
						}
				}

								/// <summary>
								/// Validation cell of row 1, created without children.
								/// </summary>
								public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Cell3Element()
				{
		  		if (_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell3 == null)
		  		{
			    		_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell3 = new MVCViewTableCell 
										(null)
			    		{
            Controller = this,
			      Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable_trRow1_tdCell3",
CssClass = "Validation",
            ParentElement = _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1
									};
						}
				}

								
        /// <summary>
        /// Runs the base initialization first, then builds the main form and the step manager, and
        /// calls OnAfterInitializeElements last so that hook sees the elements created before it.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            InitializeStepManagerElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes an placeholder which has different initialization values based on current perspective..
        /// </summary>
        /// <returns>A <see cref="String"/> token value that represents the value of the placeholder..</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
						// Null signals that the key has no perspective-specific value; only the
						// Create perspective with key "Title" yields text.
						IValueWrapper<string> returnValue = null;
				    // Model must be available here, since its CurrentPerspective is read on every
				    // call.
				    switch (Model.CurrentPerspective)
						{
				              case OpportunityDossierFromScratchPerspectiveEnum.Create:
				            		if (key == "Title")
				            		{
				               			returnValue = new StringValueWrapper
							                ("Create Opportunity Dossier");
														// When an element is passed it also receives the
														// sentence code for the Create title; a null element
														// means only the text is returned.
														if (element != null)
														{
															element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierFromScratch.Create_Title");
														}
				            		}
				              break;

				              // Any other perspective returns null, as does Create with a key
				              // other than "Title".
				              default:
				              break;

				        }
						return returnValue;
    		}

        /// <summary>
        /// Initializes an placeholder which has different initialization help text based on current perspective.
        /// </summary>
        /// <returns>A <see cref="String"/> token value that represents the `HelpText` of the placeholder.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
						// Returns a wrapper with empty text for Create and "Title", which differs
						// from the null returned for any other key or perspective.
						IValueWrapper<string> returnValue = null;
				    switch (Model.CurrentPerspective)
						{
				              case OpportunityDossierFromScratchPerspectiveEnum.Create:
				            		if (key == "Title")
				            		{
				               			returnValue = new StringValueWrapper
							                ("");
				            		}
				              break;

				              default:
				              break;

				        }
						return returnValue;
    		}

        /// <summary>
        /// Initializes an placeholder which has different initialization tool tip based on current perspective.
        /// </summary>
        /// <returns>A <see cref="String"/> token value that represents the `ToolTip` of the placeholder.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
						// Follows the help-text method: empty text for Create and "Title", null
						// otherwise, so callers can tell an empty tooltip from an absent one.
						IValueWrapper<string> returnValue = null;
				    switch (Model.CurrentPerspective)
						{
				              case OpportunityDossierFromScratchPerspectiveEnum.Create:
				            		if (key == "Title")
				            		{
				               			returnValue = new StringValueWrapper
							                ("");
				            		}
				              break;

				              default:
				              break;

				        }
						return returnValue;
    		}
}
}
