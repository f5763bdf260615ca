/*
 * Supplies localizable text entries for digest notification e-mails, plus a few tendering option
 * labels, each as a static read-only property that returns a TranslatorValueWrapper. Every
 * property pairs a private key string with a private default text. On each read it builds a new
 * wrapper and sets ScreenCode to the key, ScopeCode to the library notification message group, and
 * DefaultValue to a new StringValueWrapper around the default text. The only shared state is the
 * static string fields, which are set before any property can read them, so callers need no
 * particular call order.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
public static partial class BusinessLineSentences
{
/// <summary>
/// Nested inside the static partial class, so callers reach entries as
/// BusinessLineSentences.DigestNotificationMessages.Name; the nested class holds only key fields,
/// default-text fields and the properties that combine them.
/// </summary>
public static class DigestNotificationMessages
{
/// <summary>
/// Keys follow the form BusinessLine.Tendering.DigestNotificationMessages plus the property name.
/// The wrapper carries this exact string as its ScreenCode, so renaming the string changes which
/// entry the wrapper identifies, even if the property name stays the same.
/// </summary>
private static string _DigestTopTitle = "BusinessLine.Tendering.DigestNotificationMessages.DigestTopTitle";
/// <summary>
/// The default text sits in its own field next to its key so each pair can be edited together.
/// These fields are static but not readonly, so any code inside this class could reassign them and
/// every later read would see the change.
/// </summary>
private static string _DigestTopTitle_DefaultValue = "Negócios";
 
/// <summary>
/// Every digest property in this class repeats this getter body; only the two fields it reads
/// differ. Adding an entry means adding a key field, a default field and a copy of this getter that
/// points at both.
/// </summary>
public static TranslatorValueWrapper DigestTopTitle
{
get
{
// A new wrapper is built on every read, so each caller gets its own instance, and changing
// ScreenCode or DefaultValue on one result never affects another caller or a later read.
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DigestTopTitle;
// The scope is the same notification message group for every property in this file, so the key
// string alone tells entries apart within that scope.
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
// StringValueWrapper is written with its full namespace because the using directives at the top do
// not import that namespace. A new DefaultValue wrapper is also created per read, so default
// objects are not shared either.
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestTopTitle_DefaultValue);
return res;
}
}
private static string _DigestHeaderDailyTitle = "BusinessLine.Tendering.DigestNotificationMessages.DigestHeaderDailyTitle";
/// <summary>
/// This daily header and the weekly and monthly headers below form a set of three separate keys,
/// one per digest period, so each period can be translated independently.
/// </summary>
private static string _DigestHeaderDailyTitle_DefaultValue = "Oportunidades de negócios deste dia!";
 
public static TranslatorValueWrapper DigestHeaderDailyTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
// Qualifying the field with the class name here and leaving it unqualified in the DefaultValue
// line below refer to fields of the same nested class; the two styles behave identically.
res.ScreenCode = DigestNotificationMessages._DigestHeaderDailyTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestHeaderDailyTitle_DefaultValue);
return res;
}
}
private static string _DigestHeaderWeeklyTitle = "BusinessLine.Tendering.DigestNotificationMessages.DigestHeaderWeeklyTitle";
/// <summary>
/// This is the weekly member of the header set; its getter differs from the daily one only in the
/// two fields it reads.
/// </summary>
private static string _DigestHeaderWeeklyTitle_DefaultValue = "Oportunidades de negócios desta semana!";
 
public static TranslatorValueWrapper DigestHeaderWeeklyTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DigestHeaderWeeklyTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestHeaderWeeklyTitle_DefaultValue);
return res;
}
}
private static string _DigestHeaderMonthlyTitle = "BusinessLine.Tendering.DigestNotificationMessages.DigestHeaderMonthlyTitle";
/// <summary>
/// This is the monthly member of the header set; the three header properties are independent, and
/// none falls back to another.
/// </summary>
private static string _DigestHeaderMonthlyTitle_DefaultValue = "Oportunidades de negócios deste mês!";
 
public static TranslatorValueWrapper DigestHeaderMonthlyTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DigestHeaderMonthlyTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestHeaderMonthlyTitle_DefaultValue);
return res;
}
}
private static string _DigestSubHeaderTitle = "BusinessLine.Tendering.DigestNotificationMessages.DigestSubHeaderTitle";
/// <summary>
/// The default ends with a colon and a trailing space, so any text appended directly after it is
/// already separated. A translation that drops the trailing space would join the label to whatever
/// follows.
/// </summary>
private static string _DigestSubHeaderTitle_DefaultValue = "Interesse: ";
 
public static TranslatorValueWrapper DigestSubHeaderTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DigestSubHeaderTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestSubHeaderTitle_DefaultValue);
return res;
}
}
private static string _DigestOpportunityButton = "BusinessLine.Tendering.DigestNotificationMessages.DigestOpportunityButton";
/// <summary>
/// The default is written in upper case in the string itself, so the capitals come from the text
/// and not from any formatting in this class.
/// </summary>
private static string _DigestOpportunityButton_DefaultValue = "OPORTUNIDADES";
 
public static TranslatorValueWrapper DigestOpportunityButton
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DigestOpportunityButton;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DigestOpportunityButton_DefaultValue);
return res;
}
}
/// <summary>
/// The three counter entries starting here have short defaults with no placeholders; any number
/// shown next to them has to be supplied separately from this text.
/// </summary>
private static string _InvitesCounter = "BusinessLine.Tendering.DigestNotificationMessages.InvitesCounter";
private static string _InvitesCounter_DefaultValue = "Convites";
 
public static TranslatorValueWrapper InvitesCounter
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._InvitesCounter;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_InvitesCounter_DefaultValue);
return res;
}
}
/// <summary>
/// This counter is paired by name with InvitesWithAccessTitle below, but the two are distinct keys
/// with distinct defaults; only the title default carries a slot for a number.
/// </summary>
private static string _InvitesWithAccessCounter = "BusinessLine.Tendering.DigestNotificationMessages.InvitesWithAccessCounter";
private static string _InvitesWithAccessCounter_DefaultValue = "Oportunidades a que tem acesso";
 
public static TranslatorValueWrapper InvitesWithAccessCounter
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._InvitesWithAccessCounter;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_InvitesWithAccessCounter_DefaultValue);
return res;
}
}
/// <summary>
/// This counter is paired by name with TotalOpportunitiesTitle. Neither default has a placeholder,
/// so neither text embeds a count.
/// </summary>
private static string _TotalOpportunitiesCounter = "BusinessLine.Tendering.DigestNotificationMessages.TotalOpportunitiesCounter";
private static string _TotalOpportunitiesCounter_DefaultValue = "Oportunidades da plataforma";
 
public static TranslatorValueWrapper TotalOpportunitiesCounter
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._TotalOpportunitiesCounter;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TotalOpportunitiesCounter_DefaultValue);
return res;
}
}
/// <summary>
/// This counter-style description pairs with AwardsTitle further down; like the counters above, it
/// has no placeholder.
/// </summary>
private static string _AwardsTotalDesc = "BusinessLine.Tendering.DigestNotificationMessages.AwardsTotalDesc";
private static string _AwardsTotalDesc_DefaultValue = "Adjudicações";
 
public static TranslatorValueWrapper AwardsTotalDesc
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._AwardsTotalDesc;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardsTotalDesc_DefaultValue);
return res;
}
}
/// <summary>
/// This is a plain description with no placeholder; it is an independent key that shares only the
/// scope with the other entries.
/// </summary>
private static string _OpportunitiesInEditionTotalDesc = "BusinessLine.Tendering.DigestNotificationMessages.OpportunitiesInEditionTotalDesc";
private static string _OpportunitiesInEditionTotalDesc_DefaultValue = "Oportunidades por adjudicar";
 
public static TranslatorValueWrapper OpportunitiesInEditionTotalDesc
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._OpportunitiesInEditionTotalDesc;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_OpportunitiesInEditionTotalDesc_DefaultValue);
return res;
}
}
private static string _InvitesTitle = "BusinessLine.Tendering.DigestNotificationMessages.InvitesTitle";
/// <summary>
/// The default contains a {0} composite-format placeholder. If it is passed to string.Format with
/// 12, the result reads as the invites word followed by (12). A translation must keep {0}, or the
/// count disappears from the output.
/// </summary>
private static string _InvitesTitle_DefaultValue = "Convites ({0})";
 
public static TranslatorValueWrapper InvitesTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._InvitesTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_InvitesTitle_DefaultValue);
return res;
}
}
private static string _InvitesWithAccessTitle = "BusinessLine.Tendering.DigestNotificationMessages.InvitesWithAccessTitle";
/// <summary>
/// This default also has one {0} slot at its end. Formatting it with 3, for example, appends (3),
/// and a format call with no argument would throw a FormatException because index 0 has nothing to
/// fill it.
/// </summary>
private static string _InvitesWithAccessTitle_DefaultValue = "Oportunidades recebidas nas suas categorias ({0})";
 
public static TranslatorValueWrapper InvitesWithAccessTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._InvitesWithAccessTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_InvitesWithAccessTitle_DefaultValue);
return res;
}
}
private static string _TotalOpportunitiesTitle = "BusinessLine.Tendering.DigestNotificationMessages.TotalOpportunitiesTitle";
/// <summary>
/// Unlike the two titles above, this default has no placeholder. Passing a count to string.Format
/// with it is harmless because extra arguments are ignored, but the number never appears.
/// </summary>
private static string _TotalOpportunitiesTitle_DefaultValue = "Outras oportunidades de negócio sugeridas";
 
public static TranslatorValueWrapper TotalOpportunitiesTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._TotalOpportunitiesTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TotalOpportunitiesTitle_DefaultValue);
return res;
}
}
private static string _AwardsTitle = "BusinessLine.Tendering.DigestNotificationMessages.AwardsTitle";
/// <summary>
/// This title has no placeholder either, so it cannot show a count the way the invites titles can.
/// </summary>
private static string _AwardsTitle_DefaultValue = "Adjudicações recebidas";
 
public static TranslatorValueWrapper AwardsTitle
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._AwardsTitle;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardsTitle_DefaultValue);
return res;
}
}
private static string _MakeInterest = "BusinessLine.Tendering.DigestNotificationMessages.MakeInterest";
/// <summary>
/// This is a short action label. Like every entry here, it is returned as a wrapper rather than a
/// plain string, so whoever reads it resolves the final text from ScreenCode, ScopeCode and
/// DefaultValue.
/// </summary>
private static string _MakeInterest_DefaultValue = "Interessar-me";
 
public static TranslatorValueWrapper MakeInterest
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._MakeInterest;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MakeInterest_DefaultValue);
return res;
}
}
private static string _MakeFavorite = "BusinessLine.Tendering.DigestNotificationMessages.MakeFavorite";
/// <summary>
/// This is a one-word label kept under its own key, so it can be translated separately from
/// similarly worded entries.
/// </summary>
private static string _MakeFavorite_DefaultValue = "Favorito";
 
public static TranslatorValueWrapper MakeFavorite
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._MakeFavorite;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MakeFavorite_DefaultValue);
return res;
}
}
private static string _ViewMore = "BusinessLine.Tendering.DigestNotificationMessages.ViewMore";
/// <summary>
/// ViewMore and SeeMoreMessage further down have identical default text but different keys. Their
/// translations can therefore diverge, and changing one default does not change the other.
/// </summary>
private static string _ViewMore_DefaultValue = "Ver mais negócios";
 
public static TranslatorValueWrapper ViewMore
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._ViewMore;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ViewMore_DefaultValue);
return res;
}
}
private static string _SenderEmail = "BusinessLine.Tendering.DigestNotificationMessages.SenderEmail";
/// <summary>
/// The default here is a sender address rather than display text. It still goes through the same
/// wrapper and scope, so it is looked up by key exactly like the sentences around it.
/// </summary>
private static string _SenderEmail_DefaultValue = "alerts@procurement-portal.example";
 
public static TranslatorValueWrapper SenderEmail
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._SenderEmail;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SenderEmail_DefaultValue);
return res;
}
}
private static string _EmailSubject = "BusinessLine.Tendering.DigestNotificationMessages.EmailSubject";
/// <summary>
/// This is a general subject entry, separate from the period-specific subject keys below. Each
/// subject is its own key, and none is derived from another.
/// </summary>
private static string _EmailSubject_DefaultValue = "Oportunidades de negócio";
 
public static TranslatorValueWrapper EmailSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._EmailSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EmailSubject_DefaultValue);
return res;
}
}
private static string _EmailFooter = "BusinessLine.Tendering.DigestNotificationMessages.EmailFooter";
/// <summary>
/// The default is an HTML fragment with inline styles and single-quoted attributes, which lets it
/// sit inside the double-quoted C# literal without escaping. Any edit must keep the tags balanced,
/// because the whole fragment is carried as one string.
/// </summary>
private static string _EmailFooter_DefaultValue = "<div style='width:620px; margin-right:auto;margin-left:auto;position:relative;color:#333333;'><span style='position:absolute;margin-top:5px;'><a style='text-decoration:none;color:#333333;' href='https://www.procurement-portal.example' title='Procurement Portal'>www.procurement-portal.example</a></span><div style='font-family:Arial,Helvetica,sans-serif; font-size:9px;position:absolute;margin-top:20px;'><p style='padding:3px 0 0 0;margin:0;'>Change the settings to subscribe for events on the platform.</p><p style='padding:3px 0 0 0;margin:0;'>This is a purely informative e-mail, does not preclude consultation information on the platform.</p><p style='padding:3px 0 0 0;margin:0;'>Read our terms of use and our information security policy. Procurement Portal 2014 - All rights reserved.</p></div></div>";
 
public static TranslatorValueWrapper EmailFooter
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._EmailFooter;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EmailFooter_DefaultValue);
return res;
}
}
private static string _SeeMoreMessage = "BusinessLine.Tendering.DigestNotificationMessages.SeeMoreMessage";
/// <summary>
/// This has the same default text as ViewMore above but a different key, so the two are looked up
/// and translated independently.
/// </summary>
private static string _SeeMoreMessage_DefaultValue = "Ver mais negócios";
 
public static TranslatorValueWrapper SeeMoreMessage
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._SeeMoreMessage;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SeeMoreMessage_DefaultValue);
return res;
}
}
private static string _PublicationDate = "BusinessLine.Tendering.DigestNotificationMessages.PublicationDate";
/// <summary>
/// The next two entries are short date-caption labels. Neither contains a placeholder, so the date
/// value itself is supplied outside this text.
/// </summary>
private static string _PublicationDate_DefaultValue = "Publicação";
 
public static TranslatorValueWrapper PublicationDate
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._PublicationDate;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PublicationDate_DefaultValue);
return res;
}
}
private static string _ExpirationDate = "BusinessLine.Tendering.DigestNotificationMessages.ExpirationDate";
/// <summary>
/// This is the second of the two date captions; it shares the scope with all other entries and
/// differs from them only in its key and default.
/// </summary>
private static string _ExpirationDate_DefaultValue = "Expira";
 
public static TranslatorValueWrapper ExpirationDate
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._ExpirationDate;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ExpirationDate_DefaultValue);
return res;
}
}
private static string _DailyOpportunitiesDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.DailyOpportunitiesDigestSubject";
/// <summary>
/// The three opportunity subject entries starting here are one key per period: daily, weekly and
/// monthly. Picking among them is left to the caller, because this class has no period parameter.
/// </summary>
private static string _DailyOpportunitiesDigestSubject_DefaultValue = "Business opportunities of the day";
 
public static TranslatorValueWrapper DailyOpportunitiesDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DailyOpportunitiesDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DailyOpportunitiesDigestSubject_DefaultValue);
return res;
}
}
private static string _WeeklyOpportunitiesDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.WeeklyOpportunitiesDigestSubject";
/// <summary>
/// The default contains a typographic apostrophe rather than the ASCII one, so the file encoding
/// must preserve that character for the default to come out unchanged.
/// </summary>
private static string _WeeklyOpportunitiesDigestSubject_DefaultValue = "This week’s business opportunities";
 
public static TranslatorValueWrapper WeeklyOpportunitiesDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._WeeklyOpportunitiesDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_WeeklyOpportunitiesDigestSubject_DefaultValue);
return res;
}
}
private static string _MonthlyOpportunitiesDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.MonthlyOpportunitiesDigestSubject";
/// <summary>
/// This is the monthly opportunity subject. It uses the same typographic apostrophe as the weekly
/// one, and the same encoding note applies.
/// </summary>
private static string _MonthlyOpportunitiesDigestSubject_DefaultValue = "This month’s business opportunities";
 
public static TranslatorValueWrapper MonthlyOpportunitiesDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._MonthlyOpportunitiesDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MonthlyOpportunitiesDigestSubject_DefaultValue);
return res;
}
}
private static string _DailyResumeDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.DailyResumeDigestSubject";
/// <summary>
/// The three activity-summary subjects starting here mirror the opportunity subjects above, again
/// one key per period with no shared fallback among them.
/// </summary>
private static string _DailyResumeDigestSubject_DefaultValue = "Your daily activity";
 
public static TranslatorValueWrapper DailyResumeDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._DailyResumeDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DailyResumeDigestSubject_DefaultValue);
return res;
}
}
private static string _WeeklyResumeDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.WeeklyResumeDigestSubject";
/// <summary>
/// This is the weekly activity subject; like its daily and monthly siblings, it is built by the
/// same unchanged getter pattern.
/// </summary>
private static string _WeeklyResumeDigestSubject_DefaultValue = "Your weekly activity";
 
public static TranslatorValueWrapper WeeklyResumeDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._WeeklyResumeDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_WeeklyResumeDigestSubject_DefaultValue);
return res;
}
}
private static string _MonthlyResumeDigestSubject = "BusinessLine.Tendering.DigestNotificationMessages.MonthlyResumeDigestSubject";
/// <summary>
/// This is the monthly activity subject and the last digest entry. A new entry added after it needs
/// its own key field, default field and getter.
/// </summary>
private static string _MonthlyResumeDigestSubject_DefaultValue = "Your monthly activity";
 
public static TranslatorValueWrapper MonthlyResumeDigestSubject
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = DigestNotificationMessages._MonthlyResumeDigestSubject;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MonthlyResumeDigestSubject_DefaultValue);
return res;
}
}
}
public static partial class TenderingOptionsMessages
{
/// <summary>
/// In this part of the partial class, each property reads a key field and a default field that
/// share its name, one with a leading underscore and one with the _DefaultValue suffix. Like the
/// digest entries, it uses the notification message group scope.
/// </summary>
public static TranslatorValueWrapper ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = TenderingOptionsMessages._ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
// The default-text field name must match the property name plus the _DefaultValue suffix exactly.
// A mismatch between property and field names would not compile.
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue);
return res;
}
}
 
/// <summary>
/// This property has the same shape as the one above and differs only in the procedure-profile
/// segment of its name, which selects a different key and default pair.
/// </summary>
public static TranslatorValueWrapper ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = TenderingOptionsMessages._ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue);
return res;
}
}
 
/// <summary>
/// This is another procedure-profile variant; its getter body is identical apart from the two
/// fields it names.
/// </summary>
public static TranslatorValueWrapper ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = TenderingOptionsMessages._ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue);
return res;
}
}
 
/// <summary>
/// The profile segment here differs from the previous one by a single word, so the key field must
/// be the matching one and not the one just above.
/// </summary>
public static TranslatorValueWrapper ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = TenderingOptionsMessages._ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue);
return res;
}
}
 
/// <summary>
/// This is the last procedure-profile label. Like every property in the file, it returns a new
/// wrapper on each read with the notification message group scope.
/// </summary>
public static TranslatorValueWrapper ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
{
get
{
TranslatorValueWrapper res = new TranslatorValueWrapper();
res.ScreenCode = TenderingOptionsMessages._ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label;
res.ScopeCode = SentenceTypeDataContract.LibraryNotificationMessageGroup;
res.DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue);
return res;
}
}
}
}
}
