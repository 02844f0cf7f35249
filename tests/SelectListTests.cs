/*
 * Each test opens a list with a top-level select join, waits for a known row text, taps
 * SELECT_LIST at that row's index, and then checks the new rows, header, feedback joins or the
 * server's library. Each session is disposed by its using declaration when the test ends. Tests in
 * the same xUnit collection do not run in parallel with one another.
 */
using System.Linq;
using Xunit;

/// <summary>Row presses (SELECT_LIST) in the list states, against the music server stand-in.</summary>
[Collection("music server port")]
public class SelectListTests
{
    [Fact]
    public void ArtistRowShowsItsAlbumsAndPrevListReturnsToTheSamePage()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        // PAGE_DOWN is pressed and released through Host as two separate calls. Row 1 then changes
        // from "Alder Creek" to "Mo's Jukebox", which fixes the page that PREV_LIST must later
        // restore.
        s.H.Host.Push("PAGE_DOWN");
        s.H.Expect("LIST$[1]", "Mo's Jukebox");
        s.H.Host.Release("PAGE_DOWN");
        s.Tap("SELECT_LIST[1]");
        // Expected rows are ten pipe-separated slots, and unused slots are left empty.
        s.ExpectRows("Coins & Records|||||||||");
        Assert.Equal("Mo's Jukebox", s.H.Host.Get("LIST_HEADER$"));
        s.H.Push("PREV_LIST");
        // The first row is still "Mo's Jukebox" rather than "Alder Creek", so going back keeps the
        // page that was showing before the artist was opened.
        s.ExpectRows("Mo's Jukebox|Night Owls|Zo&#235; Martin|||||||");
        Assert.Equal("Artists", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void TrackRowOfAnAlbumPlaysThatTrack()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_ALBUMS");
        s.H.Expect("LIST$[2]", "Open Water");
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("LIST$[1]", "Riverbend");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("TRACK$", "Riverbend");
        s.H.Expect("PLAY_FB", "1");
        Assert.Equal("Open Water", s.H.Host.Get("ALBUM$"));
    }

    [Fact]
    public void PlaylistRowOpensItsTracksWithThePlaylistButtonsLit()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_PLAYLISTS");
        s.H.Expect("LIST$[1]", "Party");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST_HEADER$", "Party");
        // The expected name is read from the server's library by track id rather than written out
        // here.
        s.H.Expect("LIST$[4]", s.Server.Library.Tracks.Single(t => t.Id == "tr0011").Name);
        Assert.Equal("1", s.H.Host.Get("CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB"));
        Assert.Equal("1", s.H.Host.Get("DELETE_PLAYLIST_BUTTON_AVAILABLE_FB"));
        Assert.Equal("1", s.H.Host.Get("RENAME_PLAYLIST_BUTTON_AVAILABLE_FB"));
    }

    [Fact]
    public void RowOfAddToWhichPlaylistAddsTheItemToThatPlaylist()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[3]", "Riverbend");
        s.H.Host.Push("LIST_ITEM_ADD_TO_PLAYLIST[3]");
        s.H.Expect("LIST_HEADER$", "Add to which Playlist?");
        s.H.Expect("LIST$[2]", "Dinner");
        s.Tap("SELECT_LIST[2]");
        // The larger timeout argument allows for the add round trip before the track list shows
        // again with Riverbend at row 3.
        s.H.Expect("LIST$[3]", "Riverbend", 8000);
        // Row 2 of the chooser is "Dinner", and playlist pl0002 is expected to end with tr0003.
        Assert.Equal("tr0003", s.Server.Library.Playlists.Single(p => p.Id == "pl0002").Tracks.Last());
    }

    [Fact]
    public void DeezerRowOfTheStreamingChooserRaisesTheLoginSubpage()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_STREAMING");
        s.H.Expect("LIST$[1]", "Deezer");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("DEEZER_LOGIN_SUBPAGE_FB", "1");
    }
}
