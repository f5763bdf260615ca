/*
 * Lists the three perspectives of the procedure profile instance screen, which select its page and
 * package ids.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	
	public enum ProcedureProfileInstanceManagementPerspectiveEnum
	{
		
		Default,
		
		LastModifiedProcedureProfileInstances,
		
		AllProcedureProfileInstances,
	}
}
#pragma warning restore 1591
