/*
 * Builds, once per controller instance, two alternative message panels for the buyer dossier
 * workspace: a "no access" panel and a "certificate required" panel, both parented to
 * _divRenderElement. Each panel initializer creates its MVCViewDiv with a lazily evaluated
 * visibility predicate over the model, then calls the child initializers in display order and
 * appends each child field to the panel's ChildElements. Every initializer first checks its
 * backing field for null, so repeated calls reuse the existing element, and it ends by handing the
 * element to AddViewElementInstance under a short key. Child initializers read the parent field
 * when they run, so the parent must be assigned first.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
  {
    
    #region Control initialization

    #region InitializeBuyerDossierNoAccessElement
    /// <summary>
    /// Builds the "no access" panel and its five children: icon, break line, message span, second
    /// break, contact-admin span.
    /// </summary>
    public virtual void InitializeBuyerDossierNoAccessElement()
    {
      // A non-null field means the panel and its children were already built; the whole method is
      // then a no-op.
      if (_divBuyerDossierNoAccess == null)
      {
        // The visibility delegate runs whenever IsVisible is read, not here, so it follows later
        // model changes. It is true only when NoAccessToBuyerDossier has a value that is true and
        // CertificateRequired is false; the certificate panel tests the same flag with
        // CertificateRequired true, so at most one of the two panels shows.
        _divBuyerDossierNoAccess = new MVCViewDiv
        {
          Controller = this,
          Id = "divBuyerDossierNoAccess",
          CssClass = "ContentCenter",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.NoAccessToBuyerDossier.HasValue && Model.NoAccessToBuyerDossier.Value.Value && Equals(Model.CertificateRequired.Value.Value, false)),
          ParentElement = _divRenderElement,
        };
    
        // Assigned before any child is added; the Add calls below rely on this collection
        // existing.
        _divBuyerDossierNoAccess.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The panel field was assigned above, so the child's ParentElement picks up this div
        // rather than null.
        InitializeNoAccessImageElement();
        _divBuyerDossierNoAccess.ChildElements.Add(_imgNoAccessImage);

        InitializeBuyerDossierNoAccessBreaklineNoAccessElement();
        _divBuyerDossierNoAccess.ChildElements.Add(_divBuyerDossierNoAccessBrkBreaklineNoAccess);

        InitializeNoAccessElement();
        _divBuyerDossierNoAccess.ChildElements.Add(_spnNoAccess);

        InitializenoAccessBrElement();
        _divBuyerDossierNoAccess.ChildElements.Add(_brknoAccessBr);

        InitializeNoAccessContactAdminElement();
        _divBuyerDossierNoAccess.ChildElements.Add(_spnNoAccessContactAdmin);

        // Runs only on first creation, after all children are attached, so the handed-over panel
        // is already complete.
        AddViewElementInstance("BuyerDossierNoAccess", _divBuyerDossierNoAccess);
      }
    }

    #endregion

    #region InitializeNoAccessImageElement
    /// <summary>
    /// Creates the warning icon for the no-access panel; the content URL is resolved once, at
    /// creation, not on each render.
    /// </summary>
    public virtual void InitializeNoAccessImageElement()
    {
      if (_imgNoAccessImage == null)
      {
        // If this runs before InitializeBuyerDossierNoAccessElement, _divBuyerDossierNoAccess is
        // still null and the image keeps a null parent, because the later parent call finds the
        // image already built and skips this block.
        _imgNoAccessImage = new MVCViewImage
        {
          Controller = this,
          Id = "imgNoAccessImage",
          ParentElement = _divBuyerDossierNoAccess,
          Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\attencion.png")),
        };
    
        AddViewElementInstance("NoAccessImage", _imgNoAccessImage);
      }
    }

    #endregion

    #region InitializeBuyerDossierNoAccessBreaklineNoAccessElement
    /// <summary>
    /// Creates the line break between the icon and the message text.
    /// </summary>
    public virtual void InitializeBuyerDossierNoAccessBreaklineNoAccessElement()
    {
      if (_divBuyerDossierNoAccessBrkBreaklineNoAccess == null)
      {
        _divBuyerDossierNoAccessBrkBreaklineNoAccess = new MVCViewBreakline
        {
          Controller = this,
          Id = "divBuyerDossierNoAccess_brkBreaklineNoAccess",
          ParentElement = _divBuyerDossierNoAccess,
        };
    
        AddViewElementInstance("BuyerDossierNoAccessBreaklineNoAccess", _divBuyerDossierNoAccessBrkBreaklineNoAccess);
      }
    }

    #endregion

    #region InitializeNoAccessElement
    /// <summary>
    /// Creates the bold "no permission" message span shown in the no-access panel.
    /// </summary>
    public virtual void InitializeNoAccessElement()
    {
      if (_spnNoAccess == null)
      {
        // A single wrapper instance is shared by HelpText, Title and Text, so the tooltip, title
        // and visible text all carry the same sentence.
        StringValueWrapper noAccessHelpTextResource = new StringValueWrapper("You don't have permission to access this procedure.");

        _spnNoAccess = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.spnNoAccess")
        {
          Controller = this,
          Id = "spnNoAccess",
          CssClass = "BoldGrey_12 FontSize17",
          ParentElement = _divBuyerDossierNoAccess,
          HelpText = noAccessHelpTextResource,
          Title = noAccessHelpTextResource,
          Text = noAccessHelpTextResource,
        };
        // Only a format-style text gets the data-sentencevalues attribute; plain text leaves
        // Attributes untouched.
        if (_spnNoAccess.Text is StringFormatValueWrapper)
        {
          List<object> noAccessTextParamsList = new List<object>();
          StringFormatValueWrapper noAccessTextFormatValueObject = (_spnNoAccess.Text as StringFormatValueWrapper);

          // Each format value becomes one entry, in the same order; a value without HasValue is
          // sent as an empty string. For example, values "A" and an unset one yield
          // [{Name:"",Value:"A"},{Name:"",Value:""}].
          foreach (var formatParam in noAccessTextFormatValueObject.Values)
          {
            noAccessTextParamsList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
          }

          // Serialized with the HTML-attribute helper so the JSON can sit inside a quoted
          // attribute on the rendered span.
          _spnNoAccess.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(noAccessTextParamsList);
        }
        AddViewElementInstance("NoAccess", _spnNoAccess);
      }
    }

    #endregion

    #region InitializenoAccessBrElement
    /// <summary>
    /// Creates the break that separates the permission message from the contact-admin hint.
    /// </summary>
    public virtual void InitializenoAccessBrElement()
    {
      if (_brknoAccessBr == null)
      {
        _brknoAccessBr = new MVCViewBreakline
        {
          Controller = this,
          Id = "brknoAccessBr",
          ParentElement = _divBuyerDossierNoAccess,
        };
    
        AddViewElementInstance("noAccessBr", _brknoAccessBr);
      }
    }

    #endregion

    #region InitializeNoAccessContactAdminElement
    /// <summary>
    /// Creates the second message span, asking the user to contact the platform's responsible user;
    /// built the same way as the permission message span.
    /// </summary>
    public virtual void InitializeNoAccessContactAdminElement()
    {
      if (_spnNoAccessContactAdmin == null)
      {
        StringValueWrapper noAccessContactAdminHelpTextResource = new StringValueWrapper("Please contact the user responsible for the platform.");

        _spnNoAccessContactAdmin = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.spnNoAccessContactAdmin")
        {
          Controller = this,
          Id = "spnNoAccessContactAdmin",
          CssClass = "BoldGrey_12 FontSize17",
          ParentElement = _divBuyerDossierNoAccess,
          HelpText = noAccessContactAdminHelpTextResource,
          Title = noAccessContactAdminHelpTextResource,
          Text = noAccessContactAdminHelpTextResource,
        };
        // Same rule as for the permission span: the sentence-values attribute is added only when
        // Text is a format wrapper.
        if (_spnNoAccessContactAdmin.Text is StringFormatValueWrapper)
        {
          List<object> noAccessContactAdminTextParamsList = new List<object>();
          StringFormatValueWrapper noAccessContactAdminTextFormatValueObject = (_spnNoAccessContactAdmin.Text as StringFormatValueWrapper);

          foreach (var formatParam in noAccessContactAdminTextFormatValueObject.Values)
          {
            noAccessContactAdminTextParamsList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
          }

          _spnNoAccessContactAdmin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(noAccessContactAdminTextParamsList);
        }
        AddViewElementInstance("NoAccessContactAdmin", _spnNoAccessContactAdmin);
      }
    }

    #endregion

    #region InitializeCertificateRequiredDivElement
    /// <summary>
    /// Builds the "certificate required" panel and its seven children, alternating content elements
    /// with break lines: icon, break, heading span, break, explanation span, break, authentication
    /// link.
    /// </summary>
    public virtual void InitializeCertificateRequiredDivElement()
    {
      // Skipped when the panel already exists, so its children are not appended a second time.
      if (_divCertificateRequiredDiv == null)
      {
        // Visible only when access is denied and CertificateRequired is true, the complement of
        // the no-access panel's certificate test.
        _divCertificateRequiredDiv = new MVCViewDiv
        {
          Controller = this,
          Id = "divCertificateRequiredDiv",
          CssClass = "ContentCenter",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.NoAccessToBuyerDossier.HasValue && Model.NoAccessToBuyerDossier.Value.Value && Equals(Model.CertificateRequired.Value.Value, true)),
          ParentElement = _divRenderElement,
        };
    
        // Created before the child initializers run so each Add below has a target.
        _divCertificateRequiredDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Each child is initialized immediately before it is added; swapping two initialize/add
        // pairs changes the on-screen order.
        InitializeNoCertificateImageElement();
        _divCertificateRequiredDiv.ChildElements.Add(_imgNoCertificateImage);

        InitializeCertificateRequiredDivBreaklineNoCertificateImageElement();
        _divCertificateRequiredDiv.ChildElements.Add(_divCertificateRequiredDivBrkBreaklineNoCertificateImage);

        InitializeCertificateRequiredSpanElement();
        _divCertificateRequiredDiv.ChildElements.Add(_spnCertificateRequiredSpan);

        InitializeCertificateRequiredDivBreaklineNoCertificateSpanTextElement();
        _divCertificateRequiredDiv.ChildElements.Add(_divCertificateRequiredDivBrkBreaklineNoCertificateSpanText);

        InitializeNoCertificateSpanElement();
        _divCertificateRequiredDiv.ChildElements.Add(_spnNoCertificateSpan);

        InitializeCertificateRequiredDivBreaklineNoCertificateAuthenticationLinkElement();
        _divCertificateRequiredDiv.ChildElements.Add(_divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink);

        // Added last, so the authentication link renders below all the explanatory text.
        InitializeNoCertificateAuthenticationLinkElement();
        _divCertificateRequiredDiv.ChildElements.Add(_lnkNoCertificateAuthenticationLink);

        // Handed over after the whole child list is filled.
        AddViewElementInstance("CertificateRequiredDiv", _divCertificateRequiredDiv);
      }
    }

    #endregion

    #region InitializeNoCertificateImageElement
    /// <summary>
    /// Creates the same warning icon as the no-access panel, as a separate element with its own id
    /// and parent.
    /// </summary>
    public virtual void InitializeNoCertificateImageElement()
    {
      if (_imgNoCertificateImage == null)
      {
        // Reads _divCertificateRequiredDiv at this moment; calling this before the panel
        // initializer leaves the parent null for good, since later calls skip creation.
        _imgNoCertificateImage = new MVCViewImage
        {
          Controller = this,
          Id = "imgNoCertificateImage",
          ParentElement = _divCertificateRequiredDiv,
          Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\attencion.png")),
        };
    
        AddViewElementInstance("NoCertificateImage", _imgNoCertificateImage);
      }
    }

    #endregion

    #region InitializeCertificateRequiredDivBreaklineNoCertificateImageElement
    /// <summary>
    /// Creates the break between the certificate icon and the heading span.
    /// </summary>
    public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateImageElement()
    {
      if (_divCertificateRequiredDivBrkBreaklineNoCertificateImage == null)
      {
        _divCertificateRequiredDivBrkBreaklineNoCertificateImage = new MVCViewBreakline
        {
          Controller = this,
          Id = "divCertificateRequiredDiv_brkBreaklineNoCertificateImage",
          ParentElement = _divCertificateRequiredDiv,
        };    

        AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateImage", _divCertificateRequiredDivBrkBreaklineNoCertificateImage);
      }
    }

    #endregion

    #region InitializeCertificateRequiredSpanElement
    /// <summary>
    /// Creates the bold "Certificate Required!" heading inside the certificate panel.
    /// </summary>
    public virtual void InitializeCertificateRequiredSpanElement()
    {
      if (_spnCertificateRequiredSpan == null)
      {
        // One wrapper serves as help text, title and visible text, so changing it changes all
        // three.
        StringValueWrapper certificateRequiredSpanHelpTextResource = new StringValueWrapper("Certificate Required!");

        _spnCertificateRequiredSpan = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.spnCertificateRequiredSpan")
        {
          Controller = this,
          Id = "spnCertificateRequiredSpan",
          CssClass = "BoldGrey_12 FontSize17",
          ParentElement = _divCertificateRequiredDiv,
          HelpText = certificateRequiredSpanHelpTextResource,
          Title = certificateRequiredSpanHelpTextResource,
          Text = certificateRequiredSpanHelpTextResource,
        };
        if (_spnCertificateRequiredSpan.Text is StringFormatValueWrapper)
        {
          List<object> certificateRequiredSpanTextParamsList = new List<object>();
          StringFormatValueWrapper certificateRequiredSpanTextFormatValueObject = (_spnCertificateRequiredSpan.Text as StringFormatValueWrapper);

          // Format values are copied in order; any value without HasValue is emitted as an empty
          // string so the array length always matches Values.
          foreach (var formatParam in certificateRequiredSpanTextFormatValueObject.Values)
          {
            certificateRequiredSpanTextParamsList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
          }

          // Only set when the heading text is a format wrapper; otherwise the span renders without
          // this attribute.
          _spnCertificateRequiredSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(certificateRequiredSpanTextParamsList);
        }
        AddViewElementInstance("CertificateRequiredSpan", _spnCertificateRequiredSpan);
      }
    }

    #endregion

    #region InitializeCertificateRequiredDivBreaklineNoCertificateSpanTextElement
    /// <summary>
    /// Creates the break between the certificate heading and the explanatory span that follows it.
    /// </summary>
    public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateSpanTextElement()
    {
      if (_divCertificateRequiredDivBrkBreaklineNoCertificateSpanText == null)
      {
        _divCertificateRequiredDivBrkBreaklineNoCertificateSpanText = new MVCViewBreakline
        {
          Controller = this,
          Id = "divCertificateRequiredDiv_brkBreaklineNoCertificateSpanText",
          ParentElement = _divCertificateRequiredDiv,
        };    

        // Handed over under a key that repeats the panel name, matching the pattern of the other
        // break lines.
        AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateSpanText", _divCertificateRequiredDivBrkBreaklineNoCertificateSpanText);
      }
    }

    #endregion
    
    #endregion
  }
}
