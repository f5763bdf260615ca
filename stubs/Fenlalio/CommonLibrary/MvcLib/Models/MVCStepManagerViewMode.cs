// Stand-in for the maker's framework: how a step manager shows its steps: one at a time (a wizard) or all of them at once (a summary,
// a partial view of the steps, the steps one after another).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public enum MVCStepManagerViewMode
    {
        Wizard,
        Summary,
        PARTIAL,
        Contiguous,
        // The plan edit's name of the wizard (its steps as a trail above the step shown).
        Breadcrumb = Wizard,
        // The skin edition's names of the steps all shown one under the other (its previous step button is then hidden).
        Masterlist = Contiguous,
        ContinuosShow = Contiguous,
        AllSteps = Contiguous,
        // The procedure profile team edit's names of the steps all shown at once, and of a preview of them.
        ViewAll = Contiguous,
        Preview = Summary,
        // Part 024's ride display's names of the steps all shown one after another for its print (PrintMode), and back to its wizard
        // (NormalMode).
        PrintMode = Contiguous,
        NormalMode = Wizard,
        // Part 024's comparative evaluation edit's names of the steps all shown at once (as a list of sections, as its template
        // defines them, or for viewing), under which its previous step button is hidden.
        SectionsList = Contiguous,
        TemplateDefined = Contiguous,
        View = Contiguous,
        // Part 024's procedure reply edit's names: the steps all shown at once (MultiView, ManySteps, and for its print), one step at a
        // time (SingleStepView, its view mode without the next step buttons, and Complete, back from its print).
        MultiView = Contiguous,
        ManySteps = Contiguous,
        Print = Contiguous,
        SingleStepView = Wizard,
        ModeWithoutNextAndSameStepButtons = Wizard,
        Complete = Wizard,
        // Part 024's negotiation reply edit's names: one step at a time, edited (Edit), and the steps all shown read-only (Static).
        Edit = Wizard,
        Static = Summary,
        // Part 024's negotiation request edit's names: its steps as tabs (one shown at a time) and page by page.
        Tabs = Wizard,
        StepsByPage = Wizard,
        // Named by part 024's award edit (numbered apart from the other values).
        Document = 1000,
        StepsTabView,
        Read,
        HorizontalLink,
        // Named by part 024's procedure edit (its next step button is hidden under it); no part sets it.
        Hidden,
        // The plan edit's name of its steps shown one at a time (its next step buttons show under any other mode).
        Steps = Wizard,
        // The plan edit's view of its steps' contents alone (its view perspective).
        ViewContent = Contiguous
    }
}
