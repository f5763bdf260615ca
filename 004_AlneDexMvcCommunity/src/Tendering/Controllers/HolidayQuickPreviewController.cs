/*
 * Builds a holiday quick preview that shows one holiday at a time from a list and pages through
 * it. The model state is shared by every method: ViewMode, the 1-based CurrentPage,
 * CurrentHolidayList and CurrentHoliday. In "Date" mode the element initializers shorten the name
 * and description, format the date, and show the page label and paging buttons. In other modes a
 * no-appointments message appears. ChangePageInternal moves CurrentPage, picks the matching
 * holiday, rebuilds every element and renders the view again.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
  /// <summary>
  /// HolidayQuickPreview controller.
  /// </summary>
  public class HolidayQuickPreviewController : HolidayQuickPreviewControllerGenerated
  {
    protected override void FillInitModelRequestMessage(InitHolidayQuickPreviewModelRequestMessage req)
    {
      base.FillInitModelRequestMessage(req);

      // The holiday id is overridden only when IndexId is non-empty; otherwise the id set by the
      // base call stays.
      if (!string.IsNullOrEmpty(this.IndexId))
      {
        req.HolidayId = this.IndexId;
      }

      Model.IsEnabled = false;
    }

    public override void InitializeHolidayNameElement()
    {
      base.InitializeHolidayNameElement();
      // Only in "Date" mode, a name longer than 20 characters is cut to 20 plus "...", so a
      // 25-character name becomes 23 characters.
      if ((Model.ViewMode).Value.ToString().Equals("Date") && Model.CurrentHoliday.Value.Name.Value.Length > 20)
      {
        Model.CurrentHoliday.Value.Name.Value = Model.CurrentHoliday.Value.Name.Value.Substring(0, 20) + "...";
      }
    }

    public override void InitializeHolidayQuickPreviewDescriptionElement()
    {
      // The description is adjusted before the base initializer runs, so the element shows the
      // adjusted text. In any mode other than "None", text over 30 characters becomes 30
      // characters plus "...", and missing or empty text gets a translated fallback. In "None"
      // mode it is cleared.
      if (!Model.ViewMode.Value.ToString().Equals("None") && Model.CurrentHoliday.Value.Description != null &&
          !string.IsNullOrEmpty(Model.CurrentHoliday.Value.Description.Value))
      {
        if (Model.CurrentHoliday.Value.Description.Value.Length > 30)
        {
          Model.CurrentHoliday.Value.Description.Value = Model.CurrentHoliday.Value.Description.Value.Substring(0, 30) + "...";
        }
      }
      else if ((!Model.CurrentHoliday.Value.Description.HasValue ||
                string.IsNullOrEmpty(Model.CurrentHoliday.Value.Description.Value)) &&
               !Model.ViewMode.Value.ToString().Equals("None"))
      {
        Model.CurrentHoliday.Value.Description.Value = new TranslatorValueWrapper() { ScreenCode = "Global.Calendar.NoDescription", DefaultValue = new StringValueWrapper("No description available."), ScopeCode = SentenceTypeDataContract.Screen }.Value;
      }
      else if (Model.ViewMode.Value.ToString().Equals("None"))
      {
        Model.CurrentHoliday.Value.Description.Value = string.Empty;
      }
      base.InitializeHolidayQuickPreviewDescriptionElement();
    }

    public override void InitializeCurrentPageLabelElement()
    {
      if (Model.ViewMode.Value.ToString().Equals("Date"))
      {
        // The count is read before the base call, and the label is overwritten only for a
        // non-empty list; page 2 of 5 gives "2/5".
        var holidayListCount = Model.CurrentHolidayList.Value.ChildNodesCount;
        base.InitializeCurrentPageLabelElement();
        if(holidayListCount != 0)
          this._lblCurrentPageLabel.Text = new StringValueWrapper(Model.CurrentPage.Value + "/" + holidayListCount);
      }
    }

    public override void InitializeDateOfHolidayElement()
    {
      base.InitializeDateOfHolidayElement();
      if (Model.ViewMode.Value.ToString().Equals("Date"))
      {
        string strDate = string.Empty;
        // The date is converted to the user's time zone and formatted as "dd MMMM". The dash is
        // inserted after the two-digit day, so "05 March" becomes "05 - March".
        strDate = DataFormatServiceBase.Instance.ConvertToTimeZone(
          Model.CurrentHoliday.Value.Date.Value.Value,
          MvcCultureHelper.Current.Name,
          CurrentUserContext.UserTimeZoneCode)
          .ToString("dd MMMM");
        strDate = strDate.Insert(2, " -");
        this._spnDateOfHoliday.Text = new StringValueWrapper(strDate);
      }
      else
      {
        // Outside "Date" mode, the name span is reused to show the no-appointments message.
        this._spnHolidayName.CssClass = "HolidayQuickPreviewDescription";
        this._spnHolidayName.Text =
          new StringValueWrapper(
            TranslatorManager.GetSentenceValue(CommunitySentences.TenderingMessages.NoAppointments.Value, SentenceTypeDataContract.Instance, "No holiday appointments."));
      }
    }

    public override void InitializeNextPageButtonElement()
    {
      if (Model.ViewMode.Value.ToString().Equals("Date"))
      {
        var currentPage = Model.CurrentPage.Value;
        var listCount = Model.CurrentHolidayList.Value.ChildNodesCount;
        // The next button is initialized only when the current page is not the last one; on page 3
        // of 3 it is left out.
        if (currentPage != listCount)
        {
          base.InitializeNextPageButtonElement();
        }
      }
    }

    public override void InitializePreviousPageButtonElement()
    {
      if (Model.ViewMode.Value.ToString().Equals("Date"))
      {
        var currentPage = Model.CurrentPage.Value;
        // The previous button is initialized only on page 2 or later.
        if (currentPage > 1 && currentPage != null)
        {
          base.InitializePreviousPageButtonElement();
        }
      }
    }

    protected override ActionResult ChangePageInternal()
    {
      string buttonCode = ChangePageDirection;
      // Any direction other than "Previous" is treated as next. Each bound keeps the page between
      // 1 and the list count. The holiday is taken at index page minus one, so moving from page 2
      // to page 3 of 5 selects index 2.
      if (buttonCode.Equals("Previous"))
      {
        var currentPage = Model.CurrentPage.Value;
        if (currentPage > 1 && currentPage != null)
        {
          Model.CurrentPage.Value =  Model.CurrentPage.Value - 1;
          Model.CurrentHoliday.Value = Model.CurrentHolidayList.Value.GetChildNodeAt(Convert.ToInt32(Model.CurrentPage.Value - 1)).Value;
        }
      }
      else
      {
        var currentPage = Model.CurrentPage.Value;
        if (currentPage < Model.CurrentHolidayList.Value.ChildNodesCount && currentPage != null)
        {
          Model.CurrentPage.Value = Model.CurrentPage.Value + 1;
          Model.CurrentHoliday.Value = Model.CurrentHolidayList.Value.GetChildNodeAt(Convert.ToInt32(Model.CurrentPage.Value - 1)).Value;
        }
      }
      // Elements are rebuilt so the label and buttons match the new page before rendering.
      InitializeElements();
      return View(ViewName, this.Model);
    }
  }
}
