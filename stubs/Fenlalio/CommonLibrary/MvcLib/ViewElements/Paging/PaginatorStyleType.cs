// Stand-in for the maker's framework: how a grid's paginator lets the user move between pages.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorStyleType
    {
        Normal,
        Pagination,
        OnlyGoToNextPageActive,
        // "< 1 2 3 >" with the rows-per-page choice.
        Prev_Num_Next_RPP,
        // "< >" with the rows-per-page choice.
        Prev_Next_RPP,
        Compact,
        // The styles the management screens switch between: the whole grid on one page or a page number per page, and
        // the full paginator (the first style) or only the state of the paging (the second).
        SinglePage,
        SeveralPagesNumber,
        Full = Normal,
        // The names the company feedback management reads them under: the numbered pages (its 0) and previous/next (its 1).
        NumbericPaginator = Normal,
        PreviousNextPaginator = Pagination,
        StateOnly = Pagination,
        // The names the team management screen reads them under: a paging style of 0 (links) and of 1 (the paging label).
        DefaultLink = Normal,
        PagingLabel = Pagination,
        // The name the scale management screen reads the paging state style under (its 0; its 1 is Full).
        Compressed = Pagination,
        // The names the object context management screen reads them under: the paging links (its 0) and only the current page (its 1).
        Next = Normal,
        CurrentPageOnly = Pagination,
        // The names the math function management screen reads them under: the page links (its 0) and first/middle/last (its 1).
        PageList = Normal,
        FirstMiddleLastNumbered = Pagination,
        // The names the award management screen reads them under: numbered pages (its 0) and previous/next (its 1).
        NumberPagination = Normal,
        PreviousNextPagination = Pagination,
        // The name the community categories groups bulk action screen reads its second style (its 1) under.
        Alternative = Pagination,
        // ... and the weighting model management screen's: the page links (its 0) and only the paging state (its 1).
        PreLoaded = Normal,
        None = Pagination,
        Ajax = Normal,
        // ... and the credit pack management screen's other style (its 1): the page number typed in a box.
        TextBoxTemplate = Pagination,
        // ... and the credits transactions rule management screen's: its 0 (connected) and any other.
        Connected = Normal,
        Disconnected = Pagination,
        // ... and the evaluation matrix management screen's: its 0 and its 1.
        Active = Normal,
        Custom = Pagination,
        // ... and the location selection's: the pages fetched as they are reached.
        Online = Normal,
        // ... and the community reference data management screen's: its 0 and its 1.
        MVCPageNumbersPaginatorLinks = Normal,
        MVCSimplePagingLinks = Pagination,
        // ... and the plan management screen's full paginator.
        Advanced = Normal,
        // ... and the community categories groups management screen's: its 0 and its 1.
        Google = Normal,
        Basic = Pagination,
        // ... and part 024's recipients dialog of the buyer dossier work area's: the page links.
        Navigation = Normal,
        // ... and the company type profile management screen's: its 0 and its 1.
        PaginatorStyleType1 = Normal,
        PaginatorStyleType2 = Pagination,
        // ... and its bulk action screen's (the paging style it keeps as a number, ToInt).
        Back = Normal,
        MorePages = Pagination,
        // ... and the company type management screen's: its 0 and its 1.
        MVCWebpageStandard = Normal,
        MVCWebpageSimple = Pagination,
        // ... and its bulk action screen's: its 0 and its 1.
        AjaxNumeric = Normal,
        AbsoluteAlpha = Pagination,
        // ... and the help entry management screen's: its 0 and its 1 (its query builder grid's 1: Classical).
        PaginatorTextStyle = Normal,
        PaginatorDropdownStyle = Pagination,
        Classical = Pagination,
        // ... and its bulk action's: its 0 and its 1.
        ExtendedPaginator = Normal,
        SimplePaginator = Pagination,
        // The names the procedure documents catalog management screen reads them under: first/next (its 0) and the page numbers (its 1).
        FirstNext = Normal,
        PageNumbers = Pagination,
        // ... and the ad zone management screen's name of its 1 (its 0 is PageNumbers).
        Navigator = Normal,
        // ... and the ad instance management screen's: the rows read from the database page by page (its 0, under both spellings)
        // and the live list (its 1).
        DataBase = Normal,
        Database = Normal,
        Live = Pagination,
        // ... and the smarty tip management screen's: the rows as data read by the page (its 0) and the server's pages (its 1).
        Json = Normal,
        Server = Pagination,
        // ... and the TSA rules management screen's: the classic list (its 0) and the numbered pages (its 1).
        ClassicList = Normal,
        GoogleStyle = Pagination,
        // ... and the e-mail template management screen's: its 0 and its 1.
        traditional = Normal,
        stepped = Pagination,
        // ... and the page redirection management screen's: its 0 and its 1.
        DataPager = Normal,
        PagingString = Pagination,
        // ... and the publicity amendment management screen's: its 0 and its 1 (its query builder grid's: Paging and Buttons).
        SequentialPrevNext = Normal,
        TotalRecordsFooter = Pagination,
        Paging = Normal,
        Buttons = Pagination,
        Standard = Normal,
        Responsive = Pagination,
        // ... and the community event subscription management's: its 0 (the page indexes) and its 1 (next/previous), and its
        // query builder grid's.
        CompleteWithPagesIndexes = Normal,
        NextPrev = Pagination,
        Style1 = Normal,
        Style2 = Pagination,
        // ... and the email content management screen's: its 0 and its 1.
        Default = Normal,
        VGPaginator = Pagination,
        // ... and the admin IPs management screen's other style (its 1), and its bulk action's: its 0 and its 1.
        Extended = Pagination,
        Classic = Normal,
        PDFPaging = Pagination,
        // ... and the blocking policy management screen's other style (its 1; its 0 is Advanced), and its query builder grid's 0 and 1.
        Simple = Pagination,
        Go2Style = Normal,
        FullSimpleStyle = Pagination,
        // ... and the certificate request management screen's: its 0 and its 1.
        PagerLayout = Normal,
        InfiniteScrolling = Pagination,
        // ... and the user management screen's: its 0 and its 1.
        PageLinks = Normal,
        TextBox = Pagination,
        // ... and the blocking policy management bulk action's: its 0 and its 1.
        NumericLinks = Normal,
        Scroll = Pagination,
        // ... and the user management bulk action's: its 0 and its 1.
        Common = Normal,
        Alphabet = Pagination,
        // ... and the publicity amendment bulk action screen's: its 0 (the pages in the browser) and its 1 (a page asked of the server).
        clientBased = Normal,
        serverBased = Pagination,
        // ... and the page redirection bulk action screen's: its 0 (a page at a time) and its 1 (more rows added below).
        ChangePage = Normal,
        MoreItems = Pagination,
        // ... and the holiday bulk action screen's: its 0 (indexed) and its 1 (classic).
        INDEXED = Normal,
        CLASSIC = Pagination,
        // ... and the holiday management screen's: its 0 (the modal list's postback paginator) and its 1 (the get request one).
        MVCLibMVCViewPaginatorModalListGlobalPostbackStyle = Normal,
        MVCViewPaginatorGlobalGetRequestStyle = Pagination,
        // ... and the ad type management screen's: its 0 and its 1.
        ClassicPager = Normal,
        NumberedPager = Pagination,
        // ... and the procedure type validation catalog bulk action's: its 0 and its 1.
        Query = Normal,
        Pager = Pagination,
        // ... and the company registry configuration management screen's: its 0 and its 1.
        ThreeDotPages = Normal,
        Progressbar = Pagination,
        // ... and the e-mail template bulk action screen's: its 0 and its 1.
        PageNumberOnly = Normal,
        MultiplePageNumbers = Pagination,
        // ... and the e-mail content bulk action screen's: its 0 and its 1.
        ForwardsOnlyPagination = Normal,
        FullPagination = Pagination,
        // ... and the ad campaign management screen's: its 0 and its 1 (its query builder grid's: GoogleNext and DefaultPaginator).
        PagerLinks = Normal,
        PagerImageLinks = Pagination,
        GoogleNext = Normal,
        DefaultPaginator = Pagination,
        // ... and the EldeDex logging management screen's: its 0 (the page numbers) and its 1.
        NumericOnly = Normal,
        PageSizeSelect = Pagination,
        // ... and the recognized certificate management screen's 1 (its 0 is Standard).
        SuperSpreader = Pagination,
        // ... and its bulk action's 0 (its 1 is CLASSIC).
        RETRO = Normal,
        // ... and the procedure profile catalog bulk action's: its 0 and its 1.
        Pages = Normal,
        MoreButton = Pagination,
        // ... and the procedure profile admin team management screen's: its 0 (a slider) and its 1 (only the next page).
        Slider = Normal,
        NextOnly = Pagination,
        // ... and the procedure profile catalog team management screen's: its 0 (hosted) and its 1 (integral).
        HostedStyle = Normal,
        IntegralStyle = Pagination,
        // ... and the video tutorial management screen's 1.
        LimitedTextLink = Pagination,
        // ... and its bulk action's 0.
        Clean = Normal,
        // ... and the procedure profile catalog management's: its 0 and its 1.
        StandardPages = Normal,
        PagingTokens = Pagination,
        // ... and the procedure profile catalog team bulk action's: its 0 and its 1.
        Numbered = Normal,
        Infinity = Pagination,
        // ... and the TSA provider management screen's 0 (its 1 is Extended).
        Minimal = Normal,
        // ... and the password policy management screen's: its 0 and its 1.
        NumberPaginator = Normal,
        OnlyPrevNextPaginator = Pagination,
        // ... and its bulk action's 0 (its 1 is Advanced).
        NextPrevious = Pagination,
        // ... and the administrative users management screen's: its 0 and its 1.
        PaginatorControl = Normal,
        PagingBarWithPageSizeSelection = Pagination,
        // ... and the opportunities widget management screen's: its 0 and its 1.
        NumericButtons = Normal,
        NumberedSlider = Pagination,
        // ... and its bulk action's 0 (its 1 is Slider).
        Digits = Normal,
        // ... and the plan edit's grids' (their pages in the browser).
        ClientSide = Normal,
        // ... and the terms of use management screen's: its 0 (the page numbers) and its 1 (the page numbers with a box to type one).
        Number = Normal,
        NumberWithInput = Pagination,
        // ... and the comparative evaluation management's: its page navigation and its "load more".
        PageNavigation = Normal,
        LoadMore = Pagination,
        // ... and the document template management's: its 1 (a page number to jump to; its 0 is Normal).
        Jump = Pagination,
        // ... and the procedure profile catalogs search dialog's: its 0 (the paginator under the grid) and its other (the modal one).
        FooterPaging = Normal,
        ModalPaging = Pagination,
        // ... and the certificate request management's bulk action's: its full paginator (its 0) and its incremental one (its 1).
        FULL_PAGINATOR = Normal,
        INCREMENTAL_PAGINATOR = Pagination,
        // ... and the buyer catalogue management's 0 (its 1 is Slider).
        Numbers = Normal,
        // ... and the contract notice management's: its page numbers (its 0) and its arrows (its 1).
        Numeric = Normal,
        Arrows = Pagination,
        // ... and the evaluation sheet management's: its previous and next buttons (its 0) and its list of page numbers (its 1).
        ForwardAndBackwardButtons = Normal,
        NumberList = Pagination,
        // The page number chosen from a list of the pages, as part 024's company selection of a procedure reply names its style.
        PageSelector = Normal,
        // The operation type bulk action's paging style 0 (the numbered pages; its style 1 is the simple one).
        Suspensive = Normal,
        // ... and the companies management's 0 (its 1, Pages, already names the procedure profile catalog bulk action's 0).
        Lazy = Normal,
        // The full paginator (the smarty tip bulk action's paging style 0).
        ExtjsFull = Normal,
        // ... and the ad instance bulk action's: jumping page numbers (its 0) and a sliding window of them (its 1).
        JumpingNumberStyle = Normal,
        SlidingWindowStyle = Pagination,
        // ... and the document template bulk action's name of its 0 (its 1 is NextPrev).
        Pipes = Normal,
        // ... and the ad type bulk action's: numbered pages (its 0) and previous/next (its 1).
        WebGridLikeNumbered = Normal,
        WebGridLike = Pagination,
        // ... and the ad zone bulk action's: pages (its 0) and scrolling (its 1).
        Pageable = Normal,
        Scrollable = Pagination,
        // ... and the dossier template management's names of its 0 and its 1.
        Detail = Normal,
        List = Pagination,
        // ... and the connect users management's name of its 0 (its 1 is NextPrevious).
        Previous = Normal,
        // ... and the dossier template management bulk action's.
        Paginator = Normal,
        RowPaginator = Pagination,
        // ... and the award bulk action's other style beside Number (its 0): its 1.
        USN = Pagination,
        Array = Normal,
        JumpToPages = Pagination,
        // ... and the TSA provider bulk action's previous/next (its 1; its 0 is Numbered).
        PreviousNextOnly = Pagination,
        // ... and the procedure team's workflow dialog's grid: the page numbers with the first and the last.
        FirstAndLast = Normal,
        // ... and the procedure team's add-business-unit dialog's grid: previous and next buttons.
        ByButtons = Pagination,
        // ... and the company registration confirmation management's other style beside Paginator (its 0): its 1.
        Datapager = Pagination,
        // ... and the company registry configuration bulk action's: the full paginator (its 0) and the pages from the current
        // one (its 1).
        FullPaging = Normal,
        FromCurrent = Pagination,
        // ... and the skin management's: its 0 (the pages clicked; its 1 is Scroll).
        ClickPage = Normal,
        // ... and its bulk action's other style (its 1).
        SimpleCarousel = Pagination,
        // ... and the documents type class management's: its 0 (a range of rows) and its 1 (a page).
        Range = Normal,
        Page = Pagination,
        // ... and its bulk action's 1 (its 0 is Pager).
        ScrollingLoader = Normal,
        // ... and the support data management's 1 (its 0 is None).
        Multipage = Normal,
        // ... and part 024's message recipients selection's: the page numbers in a line.
        NumberLine = Normal,
        // ... and part 024's contract company selection's: the page numbers, each page fetched as it is reached.
        MultiGoToPage = Normal,
        // ... and part 004's contract notice management: a search's items, or browsing by pages.
        Search = Normal,
        Browse = Pagination,
        // ... and part 004's contract notice management in a frame: the items, or the pages.
        ITEMS = Normal,
        PAGES = Pagination,
        // ... and part 024's convert business item line dialog's: the page numbers with dashes between them.
        Dash = Normal,
        // ... and part 024's workflow select-owner dialog's grids: the page numbers.
        NUMERIC = Normal,
        // ... and part 024's plan select-owner dialog's grids: the page numbers with previous and next.
        Both = Normal,
        // ... and part 024's dossier workflow view's select-owner dialog's users grid: its pages.
        AlphaPages = Normal,
        // ... and part 024's add-users-groups dialog's grid: the full paginator.
        FullPaginator = Normal,
        // ... and part 024's other companies' recipients dialog's grid: the page numbers around the current page.
        SlidingWindow = Normal,
        // ... and part 004's opportunity detail's auction rounds grid: the paging shell.
        Shell = Normal,
        // ... and part 024's announcements dialog's: its 0 (the page numbers) and its 1 (more rows as they are reached).
        Generic = Normal,
        More = Pagination,
        // ... and part 024's supplier evaluation bulk action's: its 0 (the page links).
        Link = Normal,
        // ... and part 024's buyer catalogue bulk action's 1 (its 0 is Standard): the rows around the current page.
        MiddleRecords = Pagination,
        // ... and part 024's comparative analysis management's: its 0 (the page to go to) and its 1 (the paging state by the search).
        InputField = Normal,
        SearchCriteria = Pagination,
        // ... and part 024's opportunity dossier management's other style beside NextPrevious (its 1): its 0.
        Substitution = Normal,
        // ... and its bulk action's: its 0 and its 1.
        All = Normal,
        Multiple = Pagination,
        // ... and the procedure request management's: previous and next only (its 0; its 1 is Classic).
        PrevNextOnly = Pagination,
        // ... and the public operations rides management's: the page numbers (its 0) and the pages it may go to (its 1).
        BY_NUMERIC = Normal,
        BY_ALLOWED_PAGE_NUMBERS = Pagination,
        // ... and part 024's supplier evaluation questionnaire bulk action's: its 1 (more rows as they are reached).
        Infinite = Pagination,
        // ... and the supplier evaluation questionnaire management's: its 0 (the page numbers) and its 1 (more rows as they are reached).
        NumericPagination = Normal,
        MoreResultsPagination = Pagination,
        // ... and the buyer dossier bulk action's: the numbered pages (its 0) and the pages fetched as they are reached (its 1).
        NumericPaging = Normal,
        DynamicPaging = Pagination,
        // ... and part 024's procedure reply bulk action's: its 1 (previous and next; its 0 is PageNumbers).
        SimpleNextPrevious = Normal,
        // ... and the procedure reply management screen's: its 0 and its 1, and its query builder grid's 0 and 1.
        PreviousNextAll = Normal,
        ResultSetPerPage = Pagination,
        Grid = Normal,
        TextMenu = Pagination,
        // ... and part 024's supplier evaluation management's: its 0 (the smart paginator) and its 1 (the expandable one).
        SmartPaginator = Normal,
        ExpandableSmartPaginator = Pagination,
        // ... and the buyer dossier management screen's 1 (its 0 is Numbered).
        Combo = Pagination,
        // ... and part 024's request amendment management's: its 0 (the pageable navigator) and its 1 (a sliding window of pages).
        PageableNavigatorStyle = Normal,
        InfiniteSlidingWindowStyle = Pagination,
        // ... and part 024's receipt management's: its 0 (the page links) and its 1 (the position in the results).
        NumberOfLinks = Normal,
        Position = Pagination,
        // ... and part 024's wall flow events grid: the page numbers.
        SINGLE_PAGE_OPTIONS = Normal,
        // ... and part 024's planned acquisitions search grid's (by its name over and under the rows; drawn as the page numbers).
        TopAndBotton = Normal,
        // The page numbers with dots between far pages (part 024's procedure edit's planned acquisitions grid).
        ShowDotted,
        // The supplier's plan edit's grids' styles (part 024), drawn as the page numbers.
        JSLibrary = Normal,
        PostItOnGrid = Normal,
        LayoutTable = Normal,
        // ... as part 024's plan management names it.
        Complete = Normal,
        // The page numbers as links, as part 024's plan edit names its grids' paging.
        Links = Pagination
    }
}
