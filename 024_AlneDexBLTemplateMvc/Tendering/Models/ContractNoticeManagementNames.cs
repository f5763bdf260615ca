// The contract notice management's own model and enums by their simple names. The part's contract notice management pieces import
// part 004's Tendering models (for its contract indexed search models) beside their own, and part 004 declares a contract notice
// management of its own with a model and enums of the same names (AlneDex.Mvc.Community.Tendering.Models): in this part those names
// are this part's.
global using ContractNoticeManagementModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel;
global using ContractNoticeManagementPerspectiveEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum;
global using ContractNoticeManagementInitActionEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementInitActionEnum;
