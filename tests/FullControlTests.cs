using Xunit;

/// <summary>The full-control module's jobs, driven through its inputs against the music server stand-in.</summary>
[Collection("music server port")]
public class FullControlTests
{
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
        s.ExpectRows("Mo's Jukebox|Night Owls|Zo&#235; Martin|||||||");
        s.H.Host.Release("PAGE_DOWN");
        s.H.Host.Push("PAGE_UP");
        s.ExpectRows(FirstArtists);
        s.H.Host.Release("PAGE_UP");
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
        Assert.Equal("1", s.H.Host.Get("LIST_FB[2]"));
    }
}
