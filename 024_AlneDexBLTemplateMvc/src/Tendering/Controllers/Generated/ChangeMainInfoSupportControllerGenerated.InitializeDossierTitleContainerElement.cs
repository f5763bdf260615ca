/*
 * Builds, on demand, part of a view element tree: a dossier title row, a breakline and a dossier
 * description row, each row split into a label cell and a field cell. Each Initialize method
 * creates its element only while its backing field is null, stores it in that field, then calls
 * the initializers for its children and appends them to its ChildElements, so one call per row
 * builds that row's subtree top-down. A child reads its parent's field as ParentElement, so each
 * parent must be stored before its children are initialized. The title text box is bound to the
 * current dossier's Name node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;

	public abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        public virtual void InitializeDossierTitleContainerElement()
         {
            // The null check makes repeated calls harmless: once the field is set, a second call
            // neither rebuilds the row nor appends its children again.
            if (this._divDossierTitleContainer == null)
            {
                var vdossierTitleContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierTitleContainer",
ParentElement = _divChangeMainInfo,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// The field is stored before the child initializers run because they read
// _divDossierTitleContainer as their ParentElement; storing it afterwards would give the label and
// field cells a null parent.
this._divDossierTitleContainer = vdossierTitleContainer;

this.InitializeDossierTitleLabelContainerElement();

			// If the label container was already built elsewhere, its initializer returns early
			// and that existing element is appended here, keeping whatever parent it was given at
			// creation.
			_divDossierTitleContainer.ChildElements.Add(_divDossierTitleLabelContainer);
			// This call order fixes the child order within the row: label cell first, then field
			// cell.
			this.InitializeDossierTitleFieldContainerElement();

			_divDossierTitleContainer.ChildElements.Add(_divDossierTitleFieldContainer);
            }
         }

        public virtual void InitializeDossierTitleLabelContainerElement()
         {
            if (this._divDossierTitleLabelContainer == null)
            {
                var vdossierTitleLabelContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierTitleLabelContainer",
CssClass = "FenlalioLabel pull-left Width20",
ParentElement = _divDossierTitleContainer,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// Stored before InitializeTitleLabelElement so the label gets this div as its ParentElement.
this._divDossierTitleLabelContainer = vdossierTitleLabelContainer;

this.InitializeTitleLabelElement();

			_divDossierTitleLabelContainer.ChildElements.Add(_lblTitleLabel);
            }
         }
		 
        public virtual void InitializeTitleLabelElement()
         {
            if (this._lblTitleLabel == null)
            {
                // The key string goes to the constructor, while Text, Title and HelpText all carry
                // the same literal caption.
                var vtitleLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo.lblTitleLabel") 
{
Controller = this,
Id = "lblTitleLabel",
ParentElement = _divDossierTitleLabelContainer,
HelpText = new StringValueWrapper("Dossier Title"),
Title = new StringValueWrapper("Dossier Title"),
Text = new StringValueWrapper("Dossier Title"),
};

this._lblTitleLabel = vtitleLabel;

// Runs only when Text is a format wrapper. Each format value becomes an object with an empty
// FormattingType and its value, or an empty string when it has none, and the list is serialized
// into the data-sentencevalues attribute. For example, values "A" and a missing one yield two
// entries with Value "A" and Value "".
if(_lblTitleLabel.Text is StringFormatValueWrapper) 
{
List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper strW = _lblTitleLabel.Text as StringFormatValueWrapper;
							foreach(var item in strW.Values)
							{
								sentenceValues.Add(new { 
									FormattingType = string.Empty,
									Value = item.HasValue? item.Value:string.Empty
								});
							}
							_lblTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}
            }
         }
		 
        public virtual void InitializeDossierTitleFieldContainerElement()
         {
            if (this._divDossierTitleFieldContainer == null)
            {
                var vdossierTitleFieldContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierTitleFieldContainer",
CssClass = "Field pull-left Width80",
ParentElement = _divDossierTitleContainer,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// Stored first so the text box created next takes this div as its parent.
this._divDossierTitleFieldContainer = vdossierTitleFieldContainer;

this.InitializeTitleFieldElement();

			_divDossierTitleFieldContainer.ChildElements.Add(_txtTitleField);
            }
         }
		 
        public virtual void InitializeTitleFieldElement()
         {
            if (this._txtTitleField == null)
            {
                // ValueNode is a lambda, so the Name node is read again each time it is invoked,
                // while Value captures the node as it is at construction.
                var vtitleField = new MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo.txtTitleField") 
{
Controller = this,
Id = "txtTitleField",
Name = "txtTitleField",
ValueNode = () => base.Model.CurrentDossier.Value.Name,
ParentElement = _divDossierTitleFieldContainer,
HelpText = new StringValueWrapper(""),
Title = new StringValueWrapper(""),
Value = base.Model.CurrentDossier.Value.Name,
MaxLength = 200,
};

this._txtTitleField = vtitleField;

// A node identifier is attached only when a dossier is present and its Name node is non-null and
// enabled. The identifier's Name matches the text box Name "txtTitleField", which links the model
// node to this input.
if(base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.Name != null && base.Model.CurrentDossier.Value.Name.IsEnabled) 
{ 
MVCViewElementNodeIdentifier nId = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.Name); nId.Name = "txtTitleField";
						 base.Model.CurrentDossier.Value.Name.NodeId = nId;
						}
            }
         }
		 
        public virtual void InitializeChangeMainInfobreak3Element()
         {
            if (this._divChangeMainInfoBrkbreak3 == null)
            {
                // A breakline has no child collection, so nothing is initialized beneath it. It
                // points at _divChangeMainInfo through ParentElement but is not appended to that
                // div's ChildElements here.
                var vdivChangeMainInfobreak3 = new MVCViewBreakline 
{
Controller = this,
Id = "divChangeMainInfo_brkbreak3",
CssClass = "MarginBottom",
ParentElement = _divChangeMainInfo,
};

this._divChangeMainInfoBrkbreak3 = vdivChangeMainInfobreak3;

            }
         }

        public virtual void InitializeDossierDescriptionContainerElement()
         {
            if (this._divDossierDescriptionContainer == null)
            {
                var vdossierDescriptionContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierDescriptionContainer",
ParentElement = _divChangeMainInfo,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// Stored before the child initializers, which read it as their ParentElement.
this._divDossierDescriptionContainer = vdossierDescriptionContainer;

this.InitializeDossierDescriptionLabelContainerElement();

			_divDossierDescriptionContainer.ChildElements.Add(_divDossierDescriptionLabelContainer);
			// The label cell is appended before the field cell is built, which fixes their order
			// in the row.
			this.InitializeDossierDescriptionFieldContainerElement();

			_divDossierDescriptionContainer.ChildElements.Add(_divDossierDescriptionFieldContainer);
            }
         }

        public virtual void InitializeDossierDescriptionLabelContainerElement()
         {
            if (this._divDossierDescriptionLabelContainer == null)
            {
                var vdossierDescriptionLabelContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierDescriptionLabelContainer",
CssClass = "FenlalioLabel pull-left Width20",
ParentElement = _divDossierDescriptionContainer,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// Stored first so the description label takes this div as its parent.
this._divDossierDescriptionLabelContainer = vdossierDescriptionLabelContainer;

this.InitializeDescriptionLabelElement();

			_divDossierDescriptionLabelContainer.ChildElements.Add(_lblDescriptionLabel);
            }
         }
		 
        public virtual void InitializeDescriptionLabelElement()
         {
            if (this._lblDescriptionLabel == null)
            {
                var vdescriptionLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo.lblDescriptionLabel") 
{
Controller = this,
Id = "lblDescriptionLabel",
ParentElement = _divDossierDescriptionLabelContainer,
HelpText = new StringValueWrapper("Dossier Description"),
Title = new StringValueWrapper("Dossier Description"),
Text = new StringValueWrapper("Dossier Description"),
};

this._lblDescriptionLabel = vdescriptionLabel;

// Same conversion as for the title label: only a format-wrapped Text produces the
// data-sentencevalues attribute, with missing values serialized as empty strings.
if(_lblDescriptionLabel.Text is StringFormatValueWrapper) 
{
List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper strW = _lblDescriptionLabel.Text as StringFormatValueWrapper;
							foreach(var item in strW.Values)
							{
								sentenceValues.Add(new { 
									FormattingType = string.Empty,
									Value = item.HasValue? item.Value:string.Empty
								});
							}
							_lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}
            }
         }
		 
        public virtual void InitializeDossierDescriptionFieldContainerElement()
         {
            if (this._divDossierDescriptionFieldContainer == null)
            {
                var vdossierDescriptionFieldContainer = new MVCViewDiv 
{
Controller = this,
Id = "divDossierDescriptionFieldContainer",
CssClass = "Field pull-left Width80",
ParentElement = _divDossierDescriptionContainer,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
};

// Stored before InitializeDescriptionFieldElement so the field element can read this div as its
// parent.
this._divDossierDescriptionFieldContainer = vdossierDescriptionFieldContainer;

this.InitializeDescriptionFieldElement();

			// Appends whatever _txtDescriptionField holds once its initializer has returned.
			_divDossierDescriptionFieldContainer.ChildElements.Add(_txtDescriptionField);
            }
         }
		 
    }
}
