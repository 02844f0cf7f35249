/*
 * Tests the full-control module's play time, keyboard and alpha-slider search, player queue,
 * autoplay and debug outputs through a FullControlSession against the music server. Slide presses
 * the alpha slider, moves it and then releases it, so the release sees the final value.
 * ExpectPlayTime keeps asking for the time until PLAY_PROGRESS$ shows the expected value. The
 * class shares the xUnit collection of the playlist tests, so neither runs at the same time as the
 * other on the server port.
 */
using System;
using System.Threading;
using Xunit;

/// <summary>Play time, keyboard search, alpha jump, queue, autoplay and debug, against the music server stand-in.</summary>
[Collection("music server port")]
public class SearchAndQueueTests
{
    /// <summary>
    /// The full playlist list, five names then five blank rows, as it shows with no filter.
    /// </summary>
    const string AllPlaylists = "Party|Dinner|Chart Hits|Recently Added|Morning|||||";

    /// <summary>The alpha slider pressed, moved to a value and let go.</summary>
    static void Slide(FullControlSession s, string value)
    {
        s.H.Push("ALPHA_SLIDER_PRESS");
        s.H.Set("ALPHA_SLIDER", value);
        s.H.Host.Release("ALPHA_SLIDER_PRESS");
    }

    /// <summary>Asks for the play time until it reads as given.</summary>
    static void ExpectPlayTime(FullControlSession s, string seconds)
    {
        // Polls with REQUEST_TIME every 100 ms for up to 5 s, then asserts, so a timeout reports
        // the last value read.
        DateTime end = DateTime.UtcNow.AddSeconds(5);
        while (s.H.Host.Get("PLAY_PROGRESS$") != seconds && DateTime.UtcNow < end)
        {
            s.H.Push("REQUEST_TIME");
            Thread.Sleep(100);
        }
        Assert.Equal(seconds, s.H.Host.Get("PLAY_PROGRESS$"));
    }

    [Fact]
    public void PlayTimeFollowsTheTrackThatPlays()
    {
        using var s = new FullControlSession();
        // Host.Push raises SHOW_PLAYING_PROGRESS without waiting on its handler. Second Song is
        // 198 s long and starts from 0.
        s.H.Host.Push("SHOW_PLAYING_PROGRESS");
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[2]", "Second Song");
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("PLAY_PROGRESS_TOTAL$", "198");
        Assert.Equal("0", s.H.Host.Get("PLAY_PROGRESS$"));
        ExpectPlayTime(s, "2");
    }

    [Fact]
    public void KeyboardSearchListsPlaylistsAsTypedAndCancelReturnsToTheList()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_PLAYLISTS");
        s.ExpectRows(AllPlaylists);
        s.H.Push("SEARCH");
        Assert.Equal("Search Playlists", s.H.Host.Get("LIST_HEADER$"));
        Assert.Equal("1", s.H.Host.Get("SEARCH_PAGE_FB"));
        // Live, each key searches: "C" lists only names starting with it, not "Recently Added".
        s.H.Host.Push("LIVE_SEARCH");
        s.Type(3);
        s.ExpectRows("Chart Hits|||||||||");
        // Key 37 takes the C back out, and the empty text lists every playlist again.
        s.Type(37);
        s.ExpectRows(AllPlaylists);
        s.H.Host.Release("LIVE_SEARCH");
        // With live search off, typing D only fills SEARCH_STRING$, and the list changes on key
        // 39.
        s.Type(4);
        Assert.Equal("D", s.H.Host.Get("SEARCH_STRING$"));
        s.Type(39);
        s.ExpectRows("Dinner|||||||||");
        s.H.Push("SEARCH");
        // Cancelling the keyboard returns to the list page with the Playlists header.
        s.H.Push("CANCEL_KEYBOARD_ENTRY");
        Assert.Equal("1", s.H.Host.Get("LIST_PAGE_FB"));
        Assert.Equal("0", s.H.Host.Get("SEARCH_PAGE_FB"));
        Assert.Equal("Playlists", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void AlphaSliderJumpsTheArtistListToTheLetter()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.H.Push("ALPHA_SLIDER_PRESS");
        Assert.Equal("1", s.H.Host.Get("DISPLAY_ALPHA_FB"));
        // Letter bands are 2400 wide from 63134 down, so 42000 gives (63134 - 42000) / 2400 = 8.8,
        // band 8 counting A as 0, which is I. The rows are checked after the release, which also
        // lowers DISPLAY_ALPHA_FB.
        s.H.Set("ALPHA_SLIDER", "42000");
        Assert.Equal("I", s.H.Host.Get("ALPHA_LETTER$"));
        s.H.Host.Release("ALPHA_SLIDER_PRESS");
        s.ExpectRows("Iris Nolan|||||||||");
        Assert.Equal("0", s.H.Host.Get("DISPLAY_ALPHA_FB"));
    }

    [Fact]
    public void PlayNowAndAddToQueueFillTheQueueItShows()
    {
        using var s = new FullControlSession();
        s.Press("SELECT_TRACKS");
        s.H.Expect("LIST$[3]", "Riverbend");
        // Held for over a second, a row opens its options; closing them lowers them again.
        s.H.Host.Push("SELECT_LIST[3]");
        s.H.Expect("LIST_ITEM_SUBPAGE_FB[3]", "1");
        s.H.Host.Release("SELECT_LIST[3]");
        s.H.Push("CLOSE_LIST_ITEM_SUBPAGES");
        Assert.Equal("0", s.H.Host.Get("LIST_ITEM_SUBPAGE_FB[3]"));
        // Play Now of row 2 starts Second Song, and row 3's add then queues Riverbend after it.
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("TRACK$", "Second Song");
        // The popup stays up for 3 s, so the press is not waited on.
        s.H.Host.Push("LIST_ITEM_ADD_TO_QUEUE[3]");
        s.H.Expect("POPUP_MESSAGE$", "Successfully added to player queue");
        Assert.Equal("1", s.H.Host.Get("POPUP_MESSAGE_SUBPAGE_FB"));
        s.H.Push("SELECT_PLAYER_QUEUE");
        s.ExpectRows("Second Song|Riverbend||||||||");
        Assert.Equal("Queue", s.H.Host.Get("LIST_HEADER$"));
        Assert.Equal("1", s.H.Host.Get("PLAYER_QUEUE_FB"));
        // A row of the queue itself is queued once more.
        s.H.Host.Push("LIST_ITEM_ADD_TO_QUEUE[1]");
        s.H.Push("SELECT_PLAYER_QUEUE");
        s.ExpectRows("Second Song|Riverbend|Second Song|||||||");
    }

    [Fact]
    public void AutoplayByNameOrIdPlaysThatPlaylist()
    {
        using var s = new FullControlSession();
        // An autoplay takes the next reply for its own, so it is set once no other reply is due:
        // after a list has come in, and after the library check that ends a track's start.
        s.H.Push("SELECT_PLAYLISTS");
        s.ExpectRows(AllPlaylists);
        s.H.Set("AUTOPLAY_PLAYLIST_NAME$", "Party");
        s.H.Expect("TRACK$", "Paper Moons");
        s.H.Expect("PLAY_FB", "1");
        s.H.Expect("NOW_PLAYING_TRACK_IS_IN_LIBRARY", "1");
        // By id, pl0002 starts Harbour Lights and the now playing page is raised.
        s.H.Set("AUTOPLAY_PLAYLIST_ID$", "pl0002");
        s.H.Expect("TRACK$", "Harbour Lights");
        Assert.Equal("1", s.H.Host.Get("NOW_PLAYING_PAGE_FB"));
    }

    [Fact]
    public void DebugModeShowsWhatTheModuleProcesses()
    {
        using var s = new FullControlSession();
        // This is read while debug is off, and it must stay the same after an artist list comes
        // in.
        string quiet = s.H.Host.Get("DEBUG_MESSAGE$");
        s.Press("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        Assert.Equal(quiet, s.H.Host.Get("DEBUG_MESSAGE$"));
        s.H.Set("DEBUG_MODE", "1");
        s.Press("SELECT_ARTISTS");
        // The last thing logged for an artist list is its total.
        s.H.Expect("DEBUG_MESSAGE$", "Muse Info: 13");
        // With debug off again, an album list leaves the last debug message unchanged.
        s.H.Set("DEBUG_MODE", "0");
        s.Press("SELECT_ALBUMS");
        s.H.Expect("LIST$[1]", "First Light");
        Assert.Equal("Muse Info: 13", s.H.Host.Get("DEBUG_MESSAGE$"));
    }

    [Fact]
    public void PausedTrackKeepsItsPlayTimeAndTheNextStartsFromZero()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ALBUMS");
        s.H.Expect("LIST$[1]", "First Light");
        s.H.Push("LIST_ITEM_PLAY_NOW[1]");
        // The first album's track is 231 s long. While paused, a request 1.5 s later returns the
        // same time, and NEXT starts Second Song at 0 of 198.
        s.H.Expect("PLAY_PROGRESS_TOTAL$", "231");
        ExpectPlayTime(s, "1");
        s.H.Push("PAUSE");
        s.H.Expect("PAUSE_FB", "1");
        string paused = s.H.Host.Get("PLAY_PROGRESS$");
        Thread.Sleep(1500);
        s.H.Push("REQUEST_TIME");
        Thread.Sleep(300);
        Assert.Equal(paused, s.H.Host.Get("PLAY_PROGRESS$"));
        s.H.Push("NEXT");
        s.H.Expect("TRACK$", "Second Song");
        Assert.Equal("198", s.H.Host.Get("PLAY_PROGRESS_TOTAL$"));
        Assert.Equal("0", s.H.Host.Get("PLAY_PROGRESS$"));
    }

    [Fact]
    public void BackspaceSpaceAndApostropheKeysEditTheSearchText()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.H.Push("SEARCH");
        // Key 37 removes the letter before it, 40 adds the apostrophe and 38 the space, giving
        // MO'S J. Key 39 then lists the one artist that matches.
        s.Type(13, 15, 24, 37, 40, 19, 38, 10);
        Assert.Equal("MO'S J", s.H.Host.Get("SEARCH_STRING$"));
        s.Type(39);
        s.ExpectRows("Mo's Jukebox|||||||||");
    }

    [Fact]
    public void SearchWithoutMatchShowsNoResultsAndEnterWithNoTextListsAll()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.H.Push("SEARCH");
        // Key 17 gives Q, which matches nothing: the popup and NO_SEARCH_RESULTS_FB rise, the rows
        // go blank, and the feedback falls again within 5 s.
        s.Type(17, 39);
        s.H.Expect("POPUP_MESSAGE$", "No search results for: Q");
        Assert.Equal("1", s.H.Host.Get("NO_SEARCH_RESULTS_FB"));
        s.ExpectRows("|||||||||");
        s.H.Expect("NO_SEARCH_RESULTS_FB", "0", 5000);
        s.H.Push("SEARCH");
        // Enter with no text lists all artists on the list page.
        s.Type(39);
        s.H.Expect("LIST$[1]", "Alder Creek");
        Assert.Equal("1", s.H.Host.Get("LIST_PAGE_FB"));
    }

    [Fact]
    public void AlphaSliderBandsRunFromHashAtTheTopThroughAToZ()
    {
        using var s = new FullControlSession();
        // Bands run down from 65535. # covers 65535 to 63135, each letter after it takes 2400
        // values (A is 63134 to 60735, B starts at 60734), and Z takes what is left, 3134 to 0. #
        // leaves the search text empty, while a letter puts itself in it.
        var bands = new[] { ("65535", "#"), ("63135", "#"), ("63134", "A"), ("60735", "A"), ("60734", "B"), ("3135", "Y"), ("3134", "Z"), ("0", "Z") };
        foreach (var (value, letter) in bands)
        {
            s.H.Set("ALPHA_SLIDER", value);
            Assert.Equal(letter, s.H.Host.Get("ALPHA_LETTER$"));
            Assert.Equal(letter == "#" ? "" : letter, s.H.Host.Get("SEARCH_STRING$"));
        }
    }

    [Fact]
    public void AlphaSliderFiltersPlaylistsAndGenresAndHashListsAllPlaylists()
    {
        using var s = new FullControlSession();
        s.Press("SELECT_PLAYLISTS");
        s.ExpectRows(AllPlaylists);
        // 21000 gives (63134 - 21000) / 2400 = 17.6, band 17, which is R, leaving Recently Added.
        // 64000 lies in the # band and lists every playlist.
        Slide(s, "21000");
        s.ExpectRows("Recently Added|||||||||");
        Slide(s, "64000");
        s.ExpectRows(AllPlaylists);
        s.Press("SELECT_GENRES");
        s.H.Expect("LIST$[1]", "Pop");
        // In genres the same R band leaves Rock.
        Slide(s, "21000");
        s.ExpectRows("Rock|||||||||");
    }

    [Fact]
    public void AlphaSliderInAnAlbumsTracksJumpsInTheAlbumsAndIsNotOfferedInTheQueue()
    {
        using var s = new FullControlSession();
        s.Press("SELECT_ALBUMS");
        s.H.Expect("LIST$[2]", "Open Water");
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("LIST$[1]", "Riverbend");
        // 16000 falls in band 19, which is T. From an album's tracks the jump goes to the albums
        // list, so the header reads Albums.
        Slide(s, "16000");
        s.ExpectRows("Timber|||||||||");
        Assert.Equal("Albums", s.H.Host.Get("LIST_HEADER$"));
        // The list is albums again: a row opens that album's tracks.
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Oak and Ash|Splinters||||||||");
        s.Press("SELECT_PLAYER_QUEUE");
        // In the queue, pressing the slider leaves DISPLAY_ALPHA_FB low.
        s.H.Push("ALPHA_SLIDER_PRESS");
        Assert.Equal("0", s.H.Host.Get("DISPLAY_ALPHA_FB"));
    }

    [Fact]
    public void PlayNowOfAnAlbumReplacesTheQueueAndAddToQueueOfAnArtistAppends()
    {
        using var s = new FullControlSession();
        s.Press("SELECT_ALBUMS");
        s.H.Expect("LIST$[2]", "Open Water");
        // Play Now of Open Water replaces the queue with its track. Adding Aurora Fields then
        // appends Polar Night and Aurora while Riverbend keeps playing.
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("TRACK$", "Riverbend");
        s.Press("SELECT_ARTISTS");
        s.H.Expect("LIST$[2]", "Aurora Fields");
        s.H.Host.Push("LIST_ITEM_ADD_TO_QUEUE[2]");
        s.H.Expect("POPUP_MESSAGE$", "Successfully added to player queue");
        s.H.Push("SELECT_PLAYER_QUEUE");
        s.ExpectRows("Riverbend|Polar Night|Aurora|||||||");
        Assert.Equal("Riverbend", s.H.Host.Get("TRACK$"));
    }

    [Fact]
    public void AddToQueueFromAnArtistsTracksQueuesThatTrack()
    {
        using var s = new FullControlSession();
        // While songs are added to a new playlist, an artist row opens all the artist's tracks.
        s.H.Push("NEW_PLAYLIST");
        s.Type(13, 9, 24, 39);
        s.H.Expect("LIST_HEADER$", "Add Songs to 'MIX'");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Opening Song|Second Song|Riverbend|||||||");
        s.H.Host.Push("LIST_ITEM_ADD_TO_QUEUE[3]");
        s.H.Expect("POPUP_MESSAGE$", "Successfully added to player queue");
        // Only the chosen track row, Riverbend, is queued.
        s.H.Push("SELECT_PLAYER_QUEUE");
        s.ExpectRows("Riverbend|||||||||");
    }

    [Fact]
    public void EmptyQueueRaisesItsFeedbackAndPagingDownThenShowsTheSecondPage()
    {
        using var s = new FullControlSession();
        // This session's queue starts empty, so PLAYQUEUE_EMPTY_FB rises with blank rows.
        s.H.Push("SELECT_PLAYER_QUEUE");
        s.H.Expect("PLAYQUEUE_EMPTY_FB", "1");
        s.ExpectRows("|||||||||");
        // A second panel on the same player queues a composer's 24 tracks.
        Harness other = FullControlSession.Configured();
        // CR2 gives the second panel its own client id, and its INIT is treated as done once
        // VERSION$ reads 5.1.0.
        other.Set("CLIENT_ID$", "CR2");
        other.Host.Push("INIT");
        other.Expect("VERSION$", "5.1.0", 10000);
        other.Push("SELECT_COMPOSERS");
        other.Expect("LIST$[5]", "Tom Reyes");
        other.Host.Push("LIST_ITEM_ADD_TO_QUEUE[5]");
        other.Expect("POPUP_MESSAGE$", "Successfully added to player queue");
        other.Push("SELECT_PLAYER_QUEUE");
        other.Expect("LIST$[1]", "Opening Song");
        // The first panel is still on the first page, so the first page it steps to starts at
        // the 11th track (held, it would go on paging).
        string shown = null;
        // CompareExchange keeps only the first non-empty value of row 1, so a later page reached
        // while PAGE_DOWN is still held cannot replace it.
        s.H.Host.OutputChanged += (name, value) =>
        {
            if (name == "LIST$[1]" && value != "")
                Interlocked.CompareExchange(ref shown, value, null);
        };
        s.H.Host.Push("PAGE_DOWN");
        // With ten rows a page, the step from the first page starts at the 11th of the 24 tracks,
        // Tugboat.
        s.H.Expect("LIST$[1]", "Tugboat");
        s.H.Host.Release("PAGE_DOWN");
        Assert.Equal("Tugboat", shown);
    }

    [Fact]
    public void AutoplayOfAnUnknownNameLeavesTheListAsItWas()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        // Page down moves the artists to their second page, which starts at Mo's Jukebox.
        s.H.Host.Push("PAGE_DOWN");
        s.H.Expect("LIST$[1]", "Mo's Jukebox");
        s.H.Host.Release("PAGE_DOWN");
        s.H.Set("AUTOPLAY_PLAYLIST_NAME$", "Nothing Here");
        // Nothing shows that the empty search reply is in; it comes within a few milliseconds.
        Thread.Sleep(500);
        // Page up still returns to Alder Creek and PLAY_FB stays low, so the unmatched name
        // neither moved the list nor started playback.
        s.H.Host.Push("PAGE_UP");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.H.Host.Release("PAGE_UP");
        Assert.Equal("0", s.H.Host.Get("PLAY_FB"));
    }
}
