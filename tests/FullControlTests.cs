/*
 * Each test starts a full session, with the server on the fixed port and the module connected by
 * INIT, then pushes the module's inputs and checks the outputs it drives. The tests cover
 * browsing, paging, search, transport, shuffle and repeat, radio and the now-playing page. Outputs
 * that depend on a reply or an event are polled with Expect or ExpectRows, and plain Get reads
 * come after such a wait or after a settled Push.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>The full-control module's main uses, driven through its inputs against the music server stand-in.</summary>
[Collection("music server port")]
public class FullControlTests
{
    /// <summary>
    /// Rows 1 to 10 of the artist list at the top, as many as TP_LIST_SIZE; the ampersand comes
    /// back raw because the module decodes the names it receives.
    /// </summary>
    const string FirstArtists = "Alder Creek|Aurora Fields|Beech Road|Cedar & Stone|Dana Kim|Echo Harbour|Fern Valley|Grey Lantern|Iris Nolan|Juno Park";

    [Fact]
    public void StartUpConnectsAndShowsTheNowPlayingPage()
    {
        using var s = new FullControlSession();
        Assert.Equal("1", s.H.Host.Get("CONNECTED_FB"));
        Assert.Equal("1", s.H.Host.Get("NOW_PLAYING_PAGE_FB"));
        Assert.Equal("1", s.H.Host.Get("REPEAT_OFF_FB"));
    }

    [Fact]
    public void SelectArtistsListsTheFirstPage()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.ExpectRows(FirstArtists);
        Assert.Equal("Artists", s.H.Host.Get("LIST_HEADER$"));
        Assert.Equal("1", s.H.Host.Get("ARTISTS_FB"));
        Assert.Equal("1", s.H.Host.Get("LIST_PAGE_FB"));
    }

    [Fact]
    public void PageDownShowsTheNextPageAndPageUpReturns()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.ExpectRows(FirstArtists);
        // Held until the page shows: a held button goes on paging after 0.2 s.
        s.H.Host.Push("PAGE_DOWN");
        // There are thirteen artists in all, so the second page holds rows 11 to 13 followed by
        // seven blank fields.
        s.ExpectRows("Mo's Jukebox|Night Owls|Zo&#235; Martin|||||||");
        s.H.Host.Release("PAGE_DOWN");
        s.H.Host.Push("PAGE_UP");
        s.ExpectRows(FirstArtists);
        s.H.Host.Release("PAGE_UP");
    }

    [Fact]
    public void SingleKeysStepOneRowAndSecondPageKeysTheSecondListSizeWhileHeld()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.ExpectRows(FirstArtists);
        // Held, a key steps again 0.2 s after each page shows.
        s.H.Host.Push("SINGLE_DOWN");
        // Expects the third name, so the held key stepped twice: Alder Creek, then Aurora Fields,
        // then Beech Road at the top; releasing within 0.2 s stops it there.
        s.H.Expect("LIST$[1]", "Beech Road");
        s.H.Host.Release("SINGLE_DOWN");
        s.H.Host.Push("SINGLE_UP");
        s.H.Expect("LIST$[1]", "Aurora Fields");
        s.H.Host.Release("SINGLE_UP");
        // TP_SECOND_LIST_SIZE is 5.
        s.H.Host.Push("SECOND_PAGE_DOWN");
        // From Aurora Fields at row 2, a step of 5 puts row 7 at the top.
        s.H.Expect("LIST$[1]", "Fern Valley");
        s.H.Host.Release("SECOND_PAGE_DOWN");
        s.ExpectRows("Fern Valley|Grey Lantern|Iris Nolan|Juno Park|Mo's Jukebox|Night Owls|Zo&#235; Martin|||");
        s.H.Host.Push("SECOND_PAGE_UP");
        s.H.Expect("LIST$[1]", "Aurora Fields");
        s.H.Host.Release("SECOND_PAGE_UP");
        // Less than a page from the top, a page up stops at the first row.
        s.H.Host.Push("SECOND_PAGE_UP");
        s.ExpectRows(FirstArtists);
        s.H.Host.Release("SECOND_PAGE_UP");
    }

    [Fact]
    public void SearchForALetterListsOnlyArtistsStartingWithIt()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.ExpectRows(FirstArtists);
        s.H.Push("SEARCH");
        Assert.Equal("Search Artists", s.H.Host.Get("LIST_HEADER$"));
        s.H.Push("KEY[1]");
        Assert.Equal("A", s.H.Host.Get("SEARCH_STRING$"));
        // KEY[39] is enter; the filtered list replaces the page, and the other eight rows are
        // blank.
        s.H.Push("KEY[39]");
        s.ExpectRows("Alder Creek|Aurora Fields||||||||");
    }

    [Fact]
    public void TransportFollowsThePlayersEvents()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[2]", "Second Song");
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        // Feedback changes after the event comes back from the server, so each change is awaited
        // rather than read right after the push.
        s.H.Expect("PLAY_FB", "1");
        s.H.Push("PAUSE");
        s.H.Expect("PAUSE_FB", "1");
        Assert.Equal("0", s.H.Host.Get("PLAY_FB"));
        s.H.Push("PLAY");
        s.H.Expect("PLAY_FB", "1");
        Assert.Equal("0", s.H.Host.Get("PAUSE_FB"));
        s.H.Push("STOP");
        s.H.Expect("PLAY_FB", "0");
        Assert.Equal("0", s.H.Host.Get("PAUSE_FB"));
    }

    [Fact]
    public void NowPlayingShowsTheTrackFromTheStatusEvent()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[2]", "Second Song");
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("TRACK$", "Second Song");
        Assert.Equal("Alder Creek", s.H.Host.Get("ARTIST$"));
        Assert.Equal("First Light", s.H.Host.Get("ALBUM$"));
        Assert.Equal("198", s.H.Host.Get("PLAY_PROGRESS_TOTAL$"));
        // LIST_FB[2] lights the list row of the track that is playing.
        Assert.Equal("1", s.H.Host.Get("LIST_FB[2]"));
    }

    [Fact]
    public void ShuffleAndRepeatFollowThePlayersEvents()
    {
        using var s = new FullControlSession();
        s.H.Push("SHUFFLE_ON");
        s.H.Expect("SHUFFLE_ON_FB", "1");
        Assert.Equal("0", s.H.Host.Get("SHUFFLE_OFF_FB"));
        s.H.Push("REPEAT_ITEM");
        s.H.Expect("REPEAT_ITEM_FB", "1");
        Assert.Equal("0", s.H.Host.Get("REPEAT_OFF_FB"));
        s.H.Push("REPEAT_ALL");
        s.H.Expect("REPEAT_ALL_FB", "1");
        Assert.Equal("0", s.H.Host.Get("REPEAT_ITEM_FB"));
        // The repeat modes exclude each other, while shuffle is independent: REPEAT_ALL leaves
        // SHUFFLE_ON_FB set.
        Assert.Equal("1", s.H.Host.Get("SHUFFLE_ON_FB"));
        s.H.Push("SHUFFLE_OFF");
        s.H.Expect("SHUFFLE_OFF_FB", "1");
        s.H.Push("REPEAT_OFF");
        s.H.Expect("REPEAT_OFF_FB", "1");
        Assert.Equal("0", s.H.Host.Get("REPEAT_ALL_FB"));
        Assert.Equal("0", s.H.Host.Get("SHUFFLE_ON_FB"));
    }

    [Fact]
    public void RadioStationRowPlaysTheStation()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_RADIO");
        s.ExpectRows("Harbour Jazz|City Pop 24|Folk Roots|Concert Hall||||||");
        Assert.Equal("Radio Stations", s.H.Host.Get("LIST_HEADER$"));
        // Tap releases at once, because a row held for a second opens its options instead of
        // playing.
        s.Tap("SELECT_LIST[3]");
        s.H.Expect("RADIO_STATION$", "Folk Roots");
        s.H.Expect("PLAY_FB", "1");
    }

    [Fact]
    public void NowPlayingOpensWithTheTrackCloseReturnsAndRefreshSendsTheTextsAgain()
    {
        using var s = new FullControlSession();
        // Press lets SELECT_TRACKS go before SELECT_ALBUMS is pushed, so the browse handler sees
        // only the albums button held.
        s.Press("SELECT_TRACKS");
        s.H.Expect("LIST$[2]", "Second Song");
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("TRACK$", "Second Song");
        s.H.Push("SELECT_ALBUMS");
        s.H.Expect("LIST_SUB$[10]", "Iris Nolan");
        s.H.Push("NOW_PLAYING");
        Assert.Equal("1", s.H.Host.Get("NOW_PLAYING_PAGE_FB"));
        Assert.Equal("0", s.H.Host.Get("LIST_PAGE_FB"));
        // Opening now playing leaves the track text from the status event in place.
        Assert.Equal("Second Song", s.H.Host.Get("TRACK$"));
        s.H.Push("CLOSE_NOW_PLAYING");
        Assert.Equal("1", s.H.Host.Get("LIST_PAGE_FB"));
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_PAGE_FB"));
        var sent = new List<string>();
        // Subscribing here, after the list is shown, means only the outputs sent by REFRESH are
        // recorded; the lock covers the event firing on another thread.
        s.H.Host.OutputChanged += (name, value) => { lock (sent) sent.Add(name + "=" + value); };
        s.H.Push("REFRESH");
        lock (sent)
        {
            // All three values are unchanged, so they appear here only because REFRESH sends them
            // again; the first row shows that the album list is still the one on display.
            Assert.Contains("ARTIST$=Alder Creek", sent);
            Assert.Contains("LIST$[1]=First Light", sent);
            Assert.Contains("LIST_SUB$[10]=Iris Nolan", sent);
        }
    }
}
