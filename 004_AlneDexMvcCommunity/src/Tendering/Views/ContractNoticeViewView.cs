/*
 * Two empty concrete pages, each making its abstract generated base usable as a view and adding no
 * members.
 */
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Tendering.Views.Generated;




namespace AlneDex.Mvc.Community.Tendering.Views
{
	public class ContractNoticeViewView : ContractNoticeViewViewGenerated
	{
	}
	public class PaymentDetailsViewSupportView : PaymentDetailsViewSupportViewGenerated
	{
	}
}
