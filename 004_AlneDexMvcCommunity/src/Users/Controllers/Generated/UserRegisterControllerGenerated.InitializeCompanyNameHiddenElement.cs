/*
 * Builds part of the view-element tree for the user registration form's company-name lookup. It
 * creates a hidden field and a text box bound to the model's company code and name, a validation
 * span for the container, and a fresh subtree for each autocomplete result row. The three single
 * elements live in controller fields and are created only while their field is still null, so
 * repeated calls reuse them. The row methods take a parent, a result item and a row index. They
 * nest image, info (name, line break, details) and a clearing div, and append the index to every
 * Id so rows stay distinct. Where a span's text is a format wrapper, its substitution values are
 * serialized into a data-sentencevalues attribute.
 */
#region Using Directives

using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Provider;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Views;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  /// <summary>
  /// Class UserRegisterControllerGenerated. 
  /// This is the generated part of controller class responsible for the Register User view.
  /// <seealso cref="AlneDex.Mvc.Community.Users.Controllers.UserRegisterController"/>
  /// </summary>
  /// <seealso cref="Controllers.UserRegisterController"/>	
  public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
  {
    /// <summary>
    /// Inits the CompanyNameHidden element.
    /// </summary>
    public virtual void InitializeCompanyNameHiddenElement()
    {
      // The null check makes repeated calls harmless: the existing element and the model node id
      // are left as they are. ParentElement copies _lkpCompanyName as it stands at this moment, so
      // assigning that field later does not change this element's parent.
      if (_hdnCompanyNameHidden == null)
      {
        // ValueNode is a lambda, so Model.CompanyCode is read again each time it is evaluated,
        // while Value holds the wrapper that was current at construction.
        _hdnCompanyNameHidden = new MVCViewHidden(null)
        {
          Controller = this,
          Id = "hdnCompanyNameHidden",
          Name = "hdnCompanyNameHidden",
          ValueNode = () => Model.CompanyCode,
          ParentElement = this._lkpCompanyName,
          Value = (IValueWrapper<string>)Model.CompanyCode
        };
        // A null or disabled CompanyCode skips node registration instead of throwing. The node is
        // named "txtCompanyNameText", the visible text box's Id, not this hidden field's own Id.
        if (Model.CompanyCode != null && Model.CompanyCode.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CompanyCode);
          nodeId.Name = "txtCompanyNameText";
          Model.CompanyCode.NodeId = nodeId;
        }
      }
    }

    /// <summary>
    /// Inits the CompanyNameText element.
    /// </summary>
    public virtual void InitializeCompanyNameTextElement()
    {
      if (_txtCompanyNameText == null)
      {
        // One empty wrapper instance is shared by HelpText and Title, so both render as empty
        // strings.
        var emptyValueWrapper = new StringValueWrapper("");
        _txtCompanyNameText = new MVCViewTextBox("Community.Users.UserRegister.txtCompanyNameText")
        {
          Controller = this,
          Id = "txtCompanyNameText",
          Name = "txtCompanyNameText",
          ValueNode = () => Model.CompanyName,
          ParentElement = this._lkpCompanyName,
          HelpText = emptyValueWrapper,
          Title = emptyValueWrapper,
          Value = (IValueWrapper<string>)Model.CompanyName
        };
        // The same guard as the hidden field applies here: a node id is attached only when
        // CompanyName exists and is enabled.
        if (Model.CompanyName != null && Model.CompanyName.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CompanyName);
          nodeId.Name = "txtCompanyNameText";
          Model.CompanyName.NodeId = nodeId;
        }
      }
    }

    /// <summary>
    /// Initializes a CompanyInfoContainer element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewDiv</returns>
    public virtual MVCViewDiv InitializeCompanyInfoContainerElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {

      // A new div is built on every call and is not cached. For row index 3 the Id is
      // "divCompanyInfoContainer_3".
      MVCViewDiv result = new MVCViewDiv(null)
      {
        Controller = this,
        Id = string.Format("divCompanyInfoContainer_{0}", rowIdxCompanyTemplate),
        ParentElement = parent,
      };
      // The collection must exist before the Add calls below. The Add order fixes the rendered
      // child order: image, info, then the clearing div.
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      var companyImageTemp = this.InitializeCompanyImageElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyImageTemp);

      var companyInfoTemp = this.InitializeCompanyInfoElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyInfoTemp);

      // The clearing div comes last so it follows the two floated (pull-left) children.
      var companyTempdummyElement = this.InitializeCompanyInfoContainerdummyElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyTempdummyElement);

      return result;
    }

    /// <summary>
    /// Initializes a CompanyImage element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewImage</returns>
    public virtual MVCViewImage InitializeCompanyImageElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // This wrapper holds the company name, not an empty value. HelpText, Title and Alt therefore
      // all show the item's name.
      var emptyValueWrapper = (IValueWrapper<string>)item.Value.Name;
      // The image source is bound to the item's LogoImage wrapper. For row 3 the Id is
      // "imgCompanyImage_3".
      MVCViewImage result = new MVCViewImage("Community.Users.UserRegister.imgCompanyImage@Alt")
      {
        Controller = this,
        Id = string.Format("imgCompanyImage_{0}", rowIdxCompanyTemplate),
        CssClass = @"pull-left loadingCursorImg",
        Alt = (IValueWrapper<string>)item.Value.Name,
        ParentElement = parent,
        HelpText = emptyValueWrapper,
        Title = emptyValueWrapper,
        Source = (IValueWrapper<string>)item.Value.LogoImage,
      };

      return result;
    }

    /// <summary>
    /// Initializes a CompanyInfo element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewDiv</returns>
    public virtual MVCViewDiv InitializeCompanyInfoElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // For row index 3 the Id is "divCompanyInfo_3". Its children are added in order: name span,
      // line break, details span.
      MVCViewDiv result = new MVCViewDiv(null)
      {
        Controller = this,
        Id = string.Format("divCompanyInfo_{0}", rowIdxCompanyTemplate),
        CssClass = @"pull-left MarginLeft5",
        ParentElement = parent,
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      var companyNameTemp = this.InitializeCompanyNameElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyNameTemp);

      var companyInfotempbreaklineElement = this.InitializeCompanyInfobreaklineElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyInfotempbreaklineElement);

      var companyInfoTemp = this.InitializeCompanyDetailsElement(result, item, rowIdxCompanyTemplate);
      result.ChildElements.Add(companyInfoTemp);

      return result;
    }

    /// <summary>
    /// Initializes a CompanyName element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewSpan</returns>
    public virtual MVCViewSpan InitializeCompanyNameElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // For row index 3 the Id is "spnCompanyName_3". ValueNode re-reads item.Value.Name each time
      // it is evaluated.
      MVCViewSpan result = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate),
        ValueNode = () => item.Value.Name,
        ParentElement = parent,
      };
      // Text becomes null when the item or its name has no value. The type test on the next line
      // is then false and no attribute is written.
      result.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
      // This branch runs only when the name wrapper is itself a format wrapper. Each substitution
      // value becomes an entry with an empty type, and a value without content is sent as an empty
      // string.
      if (result.Text is StringFormatValueWrapper)
      {
        var sentenceType = "";
        var sentencevalues = new List<object>();
        var formatWrapper = (result.Text as StringFormatValueWrapper);
        foreach (var sentenceVariable in formatWrapper.Values)
        {
          sentencevalues.Add(new { type = sentenceType, value = sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty });
        }
        result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
      }
      // The model's name node is tied to this row's span Id, for example "spnCompanyName_3". Each
      // row's item therefore points at its own span.
      if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
        nodeId.Name = string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate);
        item.Value.Name.NodeId = nodeId;
      }
      return result;
    }

    /// <summary>
    /// Initializes a CompanyInfobreakline element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewBreakline</returns>
    public virtual MVCViewBreakline InitializeCompanyInfobreaklineElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // The Id extends the info div's Id, for example "divCompanyInfo_3_brkbreakline". The break
      // pushes the details span onto a new line under the name.
      MVCViewBreakline result = new MVCViewBreakline(null)
      {
        Controller = this,
        Id = string.Format("divCompanyInfo_{0}_brkbreakline", rowIdxCompanyTemplate),
        ParentElement = parent,
      };

      return result;
    }

    /// <summary>
    /// Initializes a CompanyDetails element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewSpan</returns>
    public virtual MVCViewSpan InitializeCompanyDetailsElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // The details text fills three placeholders in order: country, country division and VAT.
      // Values "A", "B" and "C" give "A, B | NIF: C". HelpText and Title share this one instance.
      var valueWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}, {1} | NIF: {2}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.Country, item.Value.CountryDivision, item.Value.VAT }) };
      // Text gets its own wrapper with the same format and values, separate from the one used for
      // HelpText and Title.
      MVCViewSpan result = new MVCViewSpan("Community.Users.UserRegister.spnCompanyDetails@")
      {
        Controller = this,
        Id = string.Format("spnCompanyDetails_{0}", rowIdxCompanyTemplate),
        ParentElement = parent,
        HelpText = valueWrapper,
        Title = valueWrapper,
        Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}, {1} | NIF: {2}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.Country, item.Value.CountryDivision, item.Value.VAT }) },
      };
      // Text was just given a StringFormatValueWrapper, so this test always passes for this span.
      if (result.Text is StringFormatValueWrapper)
      {
        var sentenceType = "";
        // The values are listed explicitly in placeholder order. Missing values become empty
        // strings, so the attribute always carries exactly three entries.
        var sentencevalues = new List<object>
        {
          new  { type=sentenceType, value= item.Value.Country.HasValue ? item.Value.Country.Value.ToString() : string.Empty},
          new  { type=sentenceType, value= item.Value.CountryDivision.HasValue ? item.Value.CountryDivision.Value.ToString() : string.Empty},
          new  { type=sentenceType, value= item.Value.VAT.HasValue ? item.Value.VAT.Value.ToString() : string.Empty}
        };
        result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
      }

      return result;
    }

    /// <summary>
    /// Initializes a CompanyInfoContainerdummy element.
    /// </summary>
    /// <param name="parent">The parent</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxCompanyTemplate">The repetition index</param>
    /// <returns>MVCViewDiv</returns>
    public virtual MVCViewDiv InitializeCompanyInfoContainerdummyElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
    {
      // The ClearBoth class ends the float of the preceding pull-left siblings. For row 3 the Id
      // is "divCompanyInfoContainer_3_divdummy".
      MVCViewDiv result = new MVCViewDiv(null)
      {
        Controller = this,
        Id = string.Format("divCompanyInfoContainer_{0}_divdummy", rowIdxCompanyTemplate),
        CssClass = @"ClearBoth",
        ParentElement = parent,
      };

      return result;
    }

    /// <summary>
    /// Inits the Container_CompanyName_Mandatory element.
    /// </summary>
    public virtual void InitializeContainer_CompanyName_MandatoryElement()
    {
      // The span is created once and kept in its field, like the hidden field and the text box.
      if (_spnContainer_CompanyName_Mandatory == null)
      {
        // Text is not assigned in this initializer. The format-wrapper branch below therefore runs
        // only if the span already carries a StringFormatValueWrapper after construction.
        _spnContainer_CompanyName_Mandatory = new MVCViewSpan(null)
        {
          Controller = this,
          Id = "spnContainer_CompanyName_Mandatory",
          CssClass = "Validation",
          ParentElement = this._divContainer_CompanyName,
        };
        // The steps match the company-name span: each format value is mapped to an entry with an
        // empty type, and values without content become empty strings before serialization.
        if (_spnContainer_CompanyName_Mandatory.Text is StringFormatValueWrapper)
        {
          var sentenceType = "";
          var sentencevalues = new List<object>();
          var formatWrapper = (_spnContainer_CompanyName_Mandatory.Text as StringFormatValueWrapper);
          foreach (var sentenceVariable in formatWrapper.Values)
          {
            sentencevalues.Add(new { type = sentenceType, value = sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty });
          }
          _spnContainer_CompanyName_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }
      }
    }
  }
}
