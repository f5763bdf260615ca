/*
 * Builds part of the user edit screen's element tree on demand. It covers the birth date label and
 * date box, a full-width row with a young-group notice whose visibility comes from the model, and
 * the first (label) cell of the educational level row. Each initializer builds its element only
 * while its backing field is null and sets Controller, Id and ParentElement. Container
 * initializers assign their own field first, then create the child collection, call the child's
 * initializer and add the child field, so each child sees a non-null parent. The date box posts
 * its value by Ajax to the CheckYoungGroup action whenever it changes.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Class UserEditControllerGenerated

	/// <summary>
	/// The view life-cycle class for the screen <c>Community.Users.UserEdit</c>.<br />
	/// Description: Screen used for editing a user.<br />
	/// </summary>
	/// <devdoc>
	/// This class may not be instantiated, as it should only be inherited by the UserEditController.<br />
	/// </devdoc>
	public
		abstract
		partial
		class
		UserEditControllerGenerated
		: CommunityControllerBase<UserEditModel>
	{
		#region Constants


















		#endregion
		#region Accessors



		#endregion

		#region _lblBirthDateLabel
		/// <summary>
		/// Initializes the lbl element.
		/// </summary>
		public virtual void InitializeBirthDateLabelElement()
		{
			// The null guard makes repeated calls no-ops, so the element is built once per
			// controller instance and later calls keep the existing object.
			if (_lblBirthDateLabel == null)
			{
				// Registers this screen's code in IncludedScreenCodes before the label is built;
				// the educational level label further down makes the same call.
				IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				// The constructor argument is a sentence code, and the date box below is built
				// with the same one. AssociatedElementId must match the date box's Id
				// "dtbBirthDate" for the label to point at it.
				_lblBirthDateLabel = new MVCViewLabel("Community.Users.UserEdit.dtbBirthDate")
				{
					Controller = this,
					Id = @"lblBirthDateLabel",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1,
					AssociatedElementId = "dtbBirthDate"
				};

				// The default text is a plain wrapper; the block below runs only when Text is a
				// StringFormatValueWrapper.
				_lblBirthDateLabel.Text = new StringValueWrapper(@"Birth Date");
				// For a format wrapper, each format argument is written into the
				// data-sentencevalues attribute as a JSON list of {SentenceCode, Value} objects.
				if (_lblBirthDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> formatValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblBirthDateLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						// An argument without a value is written as an empty string. For example,
						// arguments "A" and an unset one give
						// [{SentenceCode:"",Value:"A"},{SentenceCode:"",Value:""}].
						formatValues.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}

					_lblBirthDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}
		#endregion
		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2
		/// <summary>
		/// Initializes the td element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell2Element()
		{
			// Built once; this is the field cell of row 6 and holds the date box.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow6_tdCell2",
					CssClass = "Field",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6
				};

				// The collection must exist before Add. The initializer must run before Add
				// because _dtbBirthDate stays null until it does, and this cell is already
				// assigned, so the date box gets a non-null ParentElement.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBirthDateElement();

				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2.ChildElements.Add(_dtbBirthDate);
			}
		}
		#endregion

		#region _dtbBirthDate
		/// <summary>
		/// Initializes the dtb element.
		/// </summary>
		public virtual void InitializeBirthDateElement()
		{
			if (_dtbBirthDate == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start empty.
				StringValueWrapper commonString = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads Model.CurrentUser each time it is evaluated,
				// whereas Value is read once here. Both dereference Model.CurrentUser.Value
				// without the HasValue test that appears further down.
				_dtbBirthDate = new MVCViewDateBox("Community.Users.UserEdit.dtbBirthDate")
				{
					Controller = this,
					Id = @"dtbBirthDate",
					Name = @"dtbBirthDate",
					ValueNode = () => Model.CurrentUser.Value.BirthDate,
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2,
					HelpText = commonString,
					Title = commonString,
					Value = Model.CurrentUser.Value.BirthDate,
					YearRangePattern = "-70:+0"
				};
				// AssociatedLabel takes whatever _lblBirthDateLabel holds now; it is null unless
				// InitializeBirthDateLabelElement ran first.
				_dtbBirthDate.AssociatedLabel = _lblBirthDateLabel;
				// On change, the date box sends an Ajax POST to the CheckYoungGroup action of the
				// UserEdit controller in AREA_NAME without blocking the form. The date box's
				// current form value is passed as "birthdate", URI-encoded, and the Element lambda
				// resolves the field only when the trigger is evaluated.
				_dtbBirthDate.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
                    ControllerName = "UserEdit",   
					ActionName = "CheckYoungGroup",
					UseAjax = true,
					BlockForm = false,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "birthdate",
                            Value = new MVCViewFormElementArgumentValue() {Element = () => _dtbBirthDate, AddEncodeUri = true}
                        }
					)
                });

				// The node identifier is attached only when a current user exists, its BirthDate
				// node is non-null and that node is enabled; otherwise the model node keeps its
				// previous NodeId.
				if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.BirthDate != null && Model.CurrentUser.Value.BirthDate.IsEnabled)
				{
					// The identifier links the model node back to this element through the name
					// "dtbBirthDate_txt", the "Birth Date" label and the same sentence code as the
					// date box.
					MVCViewElementNodeIdentifier dtbBirthDateNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.BirthDate);
					dtbBirthDateNodeIdentifier.Name = "dtbBirthDate_txt";
					dtbBirthDateNodeIdentifier.Label = new StringValueWrapper("Birth Date");
					dtbBirthDateNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.dtbBirthDate");
					
					Model.CurrentUser.Value.BirthDate.NodeId = dtbBirthDateNodeIdentifier;
				}

				// Passes the service action key of the change trigger's action, together with the
				// date box, to GetServiceActionConfiguration.
				GetServiceActionConfiguration(new[] { "UserEdit.CheckYoungGroup" }, _dtbBirthDate);
			}
		}
		#endregion

		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3
		/// <summary>
		/// Initializes the td element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell3Element()
		{
			// The third cell of row 6 gets the "Validation" class and no child elements here.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow6_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6
				};
			}
		}
		#endregion
		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7
		/// <summary>
		/// Initializes the tr element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow7Element()
		{
			// Row 7 holds a single cell, which carries the young-group notice.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow7",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				// The cell collection is created before the cell initializer runs and the cell is
				// added, for the same ordering reason as the other containers.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7.Cells = new MVCViewTableCellCollection();
				Initializecell1234UserInformationFieldSetUserInformationTableRow7Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1);
			}
		}
		#endregion
		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1
		/// <summary>
		/// Initializes the td element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow7Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1 == null)
			{
				// A column span of 3 lets this single cell cover the width of three-cell rows such
				// as row 8.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow7_tdCell1",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7,
					ColumnSpan = new IntValueWrapper(3)
				};

				// The child collection exists before the div is built and added, and the div's
				// ParentElement reads this already-assigned cell field.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeYoungGroupInfoElement();

				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1.ChildElements.Add(_divYoungGroupInfo);
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#endregion

		#region _divYoungGroupInfo
		/// <summary>
		/// Initializes the div element.
		/// </summary>
		public virtual void InitializeYoungGroupInfoElement()
		{
			if (_divYoungGroupInfo == null)
			{
				// IsVisible wraps a delegate, so Model.DisplayYoungGroupInfo.Value is read each
				// time visibility is evaluated rather than once here.
				_divYoungGroupInfo = new MVCViewDiv
				{
					Controller = this,
					Id = @"divYoungGroupInfo",
					CssClass = "FullWidth",
					PaddingLeft = new Unit("25%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayYoungGroupInfo.Value),
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1
				};

				// The div is assigned before its span is built, because the span's ParentElement
				// reads _divYoungGroupInfo.
				_divYoungGroupInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeYoungGroupTextElement();

				_divYoungGroupInfo.ChildElements.Add(_spnYoungGroupText);
			}
		}
		#endregion
		#region _spnYoungGroupText
		/// <summary>
		/// Initializes the spn element.
		/// </summary>
		public virtual void InitializeYoungGroupTextElement()
		{
			if (_spnYoungGroupText == null)
			{
				// One wrapper serves as HelpText, Title and Text, so the tooltip, help and visible
				// text are the same string.
				StringValueWrapper commonString = new StringValueWrapper("You belong to a young group");
				_spnYoungGroupText = new MVCViewSpan("Community.Users.UserEdit.spnYoungGroupText")
				{
					Controller = this,
					Id = @"spnYoungGroupText",
					CssClass = "DisplayInlineBlock Bold MarginBottom10",
					ParentElement = _divYoungGroupInfo,
					HelpText = commonString,
					Title = commonString,
					Text = commonString
				};

				// Same serialization as for the labels: it runs only for a format wrapper, and
				// unset arguments become empty strings.
				if (_spnYoungGroupText.Text is StringFormatValueWrapper)
				{
					List<object> formatValues = new List<object>();
					StringFormatValueWrapper wrapper = _spnYoungGroupText.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						formatValues.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}

					_spnYoungGroupText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}
		#endregion

		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8
		/// <summary>
		/// Initializes the tr element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow8Element()
		{
			// Row 8 follows the same pattern as row 6. Cells are initialized and added in the
			// order 1, 2, 3, which fixes their left-to-right order, and each add follows its
			// initializer so a non-null field is added.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow8",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8.Cells = new MVCViewTableCellCollection();
				Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1);
				Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2);
				Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell3);
			}
		}
		#endregion
		#region _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1
		/// <summary>
		/// Initializes the td element.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1 == null)
			{
				// The first cell of row 8 gets the "Label" class and holds the educational level
				// label.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow8_tdCell1",
					CssClass = "Label",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8
				};

				// The label initializer reads this cell field for ParentElement, so the cell is
				// assigned before the call.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEducationalLevelCodeLabelElement();

				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1.ChildElements.Add(_lblEducationalLevelCodeLabel);
			}
		}
		#endregion

		#region _lblEducationalLevelCodeLabel
		/// <summary>
		/// Initializes the lbl element.
		/// </summary>
		public virtual void InitializeEducationalLevelCodeLabelElement()
		{
			// Built once, like the birth date label.
			if (_lblEducationalLevelCodeLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				// The sentence code and AssociatedElementId both refer to
				// "selEducationalLevelCode", linking this label to that select element by Id.
				_lblEducationalLevelCodeLabel = new MVCViewLabel("Community.Users.UserEdit.selEducationalLevelCode")
				{
					Controller = this,
					Id = @"lblEducationalLevelCodeLabel",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1,
					AssociatedElementId = "selEducationalLevelCode"
				};

				_lblEducationalLevelCodeLabel.Text = new StringValueWrapper(@"Educational Level");
				// The same format-wrapper serialization as the birth date label; with the plain
				// default text it applies only when Text is a StringFormatValueWrapper.
				if (_lblEducationalLevelCodeLabel.Text is StringFormatValueWrapper)
				{
					List<object> formatValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblEducationalLevelCodeLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						formatValues.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}

					_lblEducationalLevelCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}
		#endregion

	}
	#endregion
}
