namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
	}
}
