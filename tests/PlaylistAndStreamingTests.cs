/*
 * Runs a full-control session against the music server and follows playlist editing and the Deezer
 * and Tidal menus, from the panel's pushes to both the module's outputs and the server's library.
 * Each test opens its own FullControlSession and disposes it at the end. The xUnit collection
 * stops these tests from running at the same time as the other tests that share the server port.
 * Checks on the server's state go through Until, which waits up to 5 s for the condition. LogIn
 * takes the Deezer tests from the streaming chooser into the Deezer menu.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

/// <summary>Playlist editing, adding to a playlist from now playing, and the streaming services, through the module.</summary>
[Collection("music server port")]
public class PlaylistAndStreamingTests
{
    /// <summary>
    /// These are the five playlists the server holds at the start, in list order, and tests append
    /// new ones after them.
    /// </summary>
    const string Playlists = "Party|Dinner|Chart Hits|Recently Added|Morning";
    /// <summary>
    /// The Deezer menu's ten rows: five items, then five blank rows.
    /// </summary>
    const string DeezerMenu = "Top Charts|New Releases|Mixes|Library|Settings|||||";

    [Fact]
    public void PlaylistIsCreatedFilledMovedRenamedCopiedClearedAndDeleted()
    {
        using var s = new FullControlSession();
        // A new playlist's name is typed on the keyboard. SEARCH_STRING$ shows the four keys spell
        // ROCK, and key 39 ends the entry and opens the artists to add songs from.
        s.H.Push("NEW_PLAYLIST");
        s.Type(18, 15, 3, 11);
        Assert.Equal("ROCK", s.H.Host.Get("SEARCH_STRING$"));
        s.H.Push("KEY[39]");
        s.H.Expect("LIST_HEADER$", "Add Songs to 'ROCK'");
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Opening Song|Second Song|Riverbend|||||||");
        // Rows 1 and 3 add Opening Song and Riverbend. The second add's popup is not waited on, so
        // the test waits for the server's count of 2 instead.
        s.Tap("ADD_DELETE_LIST[1]");
        s.H.Expect("POPUP_MESSAGE$", "Song added to ROCK");
        s.Tap("ADD_DELETE_LIST[3]");
        Until(() => s.Server.Library.Playlists.Single(p => p.Name == "ROCK").Tracks.Count == 2);
        s.H.Push("NOW_PLAYING");
        // ROCK is the sixth row, after the five starting playlists.
        s.ExpectRows(Playlists + "|ROCK||||");
        s.Tap("SELECT_LIST[6]");
        s.ExpectRows("Opening Song|Riverbend||||||||");
        // Moving row 1 down swaps it with row 2, and moving row 2 up swaps them back.
        s.H.Push("MOVE_ITEM_DOWN[1]");
        s.ExpectRows("Riverbend|Opening Song||||||||");
        s.H.Push("MOVE_ITEM_UP[2]");
        s.ExpectRows("Opening Song|Riverbend||||||||");

        // Rename starts from the current name in SEARCH_STRING$, so key 28 appends to ROCK and
        // gives the ROCK1 the list shows. The renamed row is given up to 8 s.
        s.H.Push("RENAME_PLAYLIST");
        Assert.Equal("ROCK", s.H.Host.Get("SEARCH_STRING$"));
        s.Type(28);
        s.H.Host.Push("KEY[39]");
        s.H.Expect("POPUP_MESSAGE$", "Playlist renamed OK");
        s.H.Expect("LIST$[6]", "ROCK1", 8000);
        s.Tap("SELECT_LIST[6]");
        s.H.Expect("LIST$[2]", "Riverbend");
        // The copy takes the next row, 7. The server's COPY holds tr0001 then tr0003, the order
        // ROCK1 has after the two moves.
        s.H.Push("SAVE_COPY");
        s.Type(3, 15, 16, 25);
        s.H.Host.Push("KEY[39]");
        s.H.Expect("LIST$[7]", "COPY", 8000);
        Assert.Equal(new[] { "tr0001", "tr0003" }, s.Server.Library.Playlists.Single(p => p.Name == "COPY").Tracks);

        s.Tap("SELECT_LIST[6]");
        s.H.Expect("LIST$[2]", "Riverbend");
        // Clear asks for confirmation first. Only after CONFIRM is PLAYLIST_EMPTY_FB raised and
        // ROCK1 emptied on the server.
        s.H.Push("CLEAR_PLAYLIST");
        Assert.Equal("Are you sure you want to clear the Playlist?", s.H.Host.Get("CONFIRM_CANCEL_MESSAGE$"));
        s.H.Push("CONFIRM");
        s.H.Expect("PLAYLIST_EMPTY_FB", "1");
        s.ExpectRows("|||||||||");
        Assert.Empty(s.Server.Library.Playlists.Single(p => p.Name == "ROCK1").Tracks);
        // Delete is confirmed the same way. The list goes back to Playlists, and COPY moves up
        // into row 6.
        s.H.Push("DELETE_PLAYLIST");
        s.H.Push("CONFIRM");
        s.ExpectRows(Playlists + "|COPY||||");
        Assert.Equal("Playlists", s.H.Host.Get("LIST_HEADER$"));
        Assert.DoesNotContain(s.Server.Library.Playlists, p => p.Name == "ROCK1");
    }

    [Fact]
    public void NowPlayingTrackIsAddedToTheChosenPlaylist()
    {
        using var s = new FullControlSession();
        // Play Now starts Riverbend, which is tr0003 on the server, so that id becomes Dinner's
        // last track once the add goes through.
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[3]", "Riverbend");
        s.H.Push("LIST_ITEM_PLAY_NOW[3]");
        s.H.Expect("TRACK$", "Riverbend");
        s.H.Push("NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST");
        Assert.Equal("Add to which Playlist?", s.H.Host.Get("LIST_HEADER$"));
        // Only the writable plain playlists are offered.
        s.ExpectRows("Party|Dinner|Morning|||||||");
        // Row 2 here is Dinner, because the offered list skips Chart Hits and Recently Added.
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("POPUP_MESSAGE$", "Successfully added to Dinner");
        s.H.Expect("NOW_PLAYING_PAGE_FB", "1");
        Until(() => s.Server.Library.Playlists.Single(p => p.Name == "Dinner").Tracks.Last() == "tr0003");
    }

    [Fact]
    public void DeezerAccountLogsInSetsTheQualityAndLogsOut()
    {
        using var s = new FullControlSession();
        // STREAMING_TYPE reads 1 once Deezer is logged in and 0 after logout, while the Tidal test
        // reads 2.
        s.H.Push("SELECT_STREAMING");
        s.ExpectRows("Deezer|Tidal||||||||");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("DEEZER_LOGIN_SUBPAGE_FB", "1");
        // Cancelling lowers the login subpage without logging in, and LogIn then opens the chooser
        // again.
        s.H.Push("STREAMING_CANCEL_LOGIN");
        Assert.Equal("0", s.H.Host.Get("DEEZER_LOGIN_SUBPAGE_FB"));
        LogIn(s);
        Assert.Equal("1", s.H.Host.Get("STREAMING_TYPE"));
        Assert.True(s.Server.Library.Deezer.LoggedIn);

        // Row 5 of the Deezer menu is Settings, and its subpage starts with Normal quality.
        s.Tap("SELECT_LIST[5]");
        s.H.Expect("STREAMING_SETTINGS_SUBPAGE_FB", "1");
        s.H.Expect("STREAMING_SETTINGS_QUALITY_NORMAL_FB", "1");
        // The two quality choices act as one group, so raising High lowers Normal and the reverse.
        s.H.Push("STREAMING_SETTINGS_QUALITY_HIGH");
        s.H.Expect("STREAMING_SETTINGS_QUALITY_HIGH_FB", "1");
        Assert.Equal("0", s.H.Host.Get("STREAMING_SETTINGS_QUALITY_NORMAL_FB"));
        s.H.Push("STREAMING_SETTINGS_QUALITY_NORMAL");
        s.H.Expect("STREAMING_SETTINGS_QUALITY_NORMAL_FB", "1");
        s.H.Push("STREAMING_SETTINGS_CANCEL");
        Assert.Equal("0", s.H.Host.Get("STREAMING_SETTINGS_SUBPAGE_FB"));

        // Settings is opened again because the cancel closed it. Logout then returns to the
        // chooser and logs the server's account out.
        s.Tap("SELECT_LIST[5]");
        s.H.Expect("STREAMING_SETTINGS_SUBPAGE_FB", "1");
        s.H.Push("STREAMING_SETTINGS_LOGOUT");
        s.ExpectRows("Deezer|Tidal||||||||");
        Assert.Equal("Login to streaming account", s.H.Host.Get("LIST_HEADER$"));
        Assert.Equal("0", s.H.Host.Get("STREAMING_TYPE"));
        Until(() => !s.Server.Library.Deezer.LoggedIn);
    }

    [Fact]
    public void DeezerMenusOpenTheirListsAndAnArtistSearchOpensTheArtistsAlbums()
    {
        using var s = new FullControlSession();
        LogIn(s);
        // Top Charts opens four chart lists. Row 3, Album Chart, lists albums, and an album row
        // lists its tracks with the album's name as the header.
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Track Chart|Artist Chart|Album Chart|Playlist Chart||||||");
        Assert.Equal("Deezer - Top Charts", s.H.Host.Get("LIST_HEADER$"));
        s.Tap("SELECT_LIST[3]");
        s.ExpectRows("Second Nature|Gleam||||||||");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Wild Rose|Roots||||||||");
        Assert.Equal("Second Nature", s.H.Host.Get("LIST_HEADER$"));

        s.H.Push("SEARCH");
        s.H.Expect("DEEZER_SEARCH_TYPE_SUBPAGE_FB", "1");
        // Cancelling the search type lowers its subpage. The second SEARCH picks artists, which
        // opens the keyboard page.
        s.H.Push("STREAMING_DEEZER_SEARCH_CANCEL");
        Assert.Equal("0", s.H.Host.Get("DEEZER_SEARCH_TYPE_SUBPAGE_FB"));
        s.H.Push("SEARCH");
        s.H.Push("STREAMING_DEEZER_SEARCH_ARTISTS");
        Assert.Equal("1", s.H.Host.Get("SEARCH_PAGE_FB"));
        // Key 12 then 39 searches for one letter that matches only Lumen, and Lumen's row lists
        // its albums.
        s.Type(12, 39);
        s.ExpectRows("Lumen|||||||||");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Gleam|Fresh Paint||||||||");
        Assert.Equal("Lumen", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void DeezerTrackPlayingOffersItsOptionsLibraryFlowAndMix()
    {
        using var s = new FullControlSession();
        LogIn(s);
        // The chart's second track, Gleam, plays and is already in the account's library, so the
        // in-library feedback starts high.
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[1]", "Track Chart");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[2]", "Gleam");
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("TRACK$", "Gleam");
        s.H.Expect("NOW_PLAYING_TRACK_IS_IN_LIBRARY", "1");

        // The artwork is held with Host.Push until the Deezer options feedback rises, and only
        // then released.
        s.H.Host.Push("NOW_PLAYING_ARTWORK_HOLD");
        s.H.Expect("NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB", "1");
        s.H.Host.Release("NOW_PLAYING_ARTWORK_HOLD");
        s.H.Push("NOW_PLAYING_ARTWORK_CANCEL");
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB"));

        // Each push flips the in-library feedback at once, and the server's library loses dtr001
        // and then gets it back.
        s.H.Push("NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY");
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_TRACK_IS_IN_LIBRARY"));
        Until(() => !s.Server.Library.Deezer.Lists["library"].Contains("dtr001"));
        s.H.Push("NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY");
        Assert.Equal("1", s.H.Host.Get("NOW_PLAYING_TRACK_IS_IN_LIBRARY"));
        Until(() => s.Server.Library.Deezer.Lists["library"].Contains("dtr001"));

        s.H.Push("STREAMING_DEEZER_START_FLOW");
        s.H.Expect("TRACK$", "Halo");
        // A mix of the artist playing (Lumen) starts at the artist's first track.
        s.H.Push("NOW_PLAYING_OPTIONS_START_MIX");
        s.H.Expect("TRACK$", "Gleam");
    }

    [Fact]
    public void DeezerLibraryRowIsTakenOutOfThePlayersLibrary()
    {
        using var s = new FullControlSession();
        LogIn(s);
        // The log is set after LogIn, so only requests sent from here on are recorded. The
        // Synchronized wrapper lets the server write to it while the test reads it.
        var sent = new StringWriter();
        s.Server.Log = TextWriter.Synchronized(sent);
        s.Tap("SELECT_LIST[4]");
        s.ExpectRows("Gleam|||||||||");
        Assert.Equal("Deezer - Library", s.H.Host.Get("LIST_HEADER$"));
        // Deleting row 1 of the Deezer library takes dtr001 out on the server and leaves the list
        // with no rows.
        s.H.Push("ADD_DELETE_LIST[1]");
        Until(() => !s.Server.Library.Deezer.Lists["library"].Contains("dtr001"));
        s.ExpectRows("|||||||||");
        // The library is the account the player logged in with.
        Assert.Contains("<removeDeezerTracksFromLibrary><uids><uid>P1</uid></uids>", sent.ToString());
    }

    // Rules and branches those uses rest on.

    [Fact]
    public void WrongDeezerPasswordIsRefusedAndNothingShowsLoggedIn()
    {
        // This password differs from LogIn's only in the case of its first letter, and the server
        // refuses it.
        using var s = new FullControlSession();
        s.H.Push("SELECT_STREAMING");
        s.Tap("SELECT_LIST[1]");
        s.H.Set("STREAMING_EMAIL$", "deezer@example.com");
        s.H.Set("STREAMING_PASSWORD$", "Deezerpass");
        s.H.Push("STREAMING_LOGIN_DEEZER");
        // SELECT_STREAMING is lowered here so that pushing it again at the end counts as a new
        // press.
        s.H.Host.Release("SELECT_STREAMING");
        // The artists' reply comes after the login's, so the login has been answered by then.
        s.H.Push("SELECT_ARTISTS");
        s.H.Expect("LIST$[1]", "Alder Creek");
        // After a refused login, STREAMING_TYPE stays 0 and the chooser still asks for a login.
        Assert.Equal("0", s.H.Host.Get("STREAMING_TYPE"));
        Assert.False(s.Server.Library.Deezer.LoggedIn);
        s.H.Host.Release("SELECT_ARTISTS");
        s.H.Push("SELECT_STREAMING");
        s.ExpectRows("Deezer|Tidal||||||||");
        Assert.Equal("Login to streaming account", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void ReadOnlyPlaylistKeepsClearDeleteAndRenameOff()
    {
        using var s = new FullControlSession();
        // Chart Hits is flagged read-only in row 3. Opening it turns clear, delete and rename off
        // but leaves save copy on, while the writable Party offers delete.
        s.H.Push("SELECT_PLAYLISTS");
        s.ExpectRows(Playlists + "|||||");
        Assert.Equal("1", s.H.Host.Get("READ_ONLY_FB[3]"));
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[1]", "Paper Moons");
        Assert.Equal("1", s.H.Host.Get("DELETE_PLAYLIST_BUTTON_AVAILABLE_FB"));
        s.H.Push("PREV_LIST");
        s.H.Expect("LIST$[3]", "Chart Hits");
        s.Tap("SELECT_LIST[3]");
        s.H.Expect("LIST$[1]", "Opening Song");
        Assert.Equal("0", s.H.Host.Get("CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB"));
        Assert.Equal("0", s.H.Host.Get("DELETE_PLAYLIST_BUTTON_AVAILABLE_FB"));
        Assert.Equal("0", s.H.Host.Get("RENAME_PLAYLIST_BUTTON_AVAILABLE_FB"));
        Assert.Equal("1", s.H.Host.Get("SAVE_COPY_BUTTON_AVAILABLE_FB"));
        // Pushing delete and rename anyway does nothing: no confirm subpage opens and the header
        // stays on the playlist.
        s.H.Push("DELETE_PLAYLIST");
        s.H.Push("RENAME_PLAYLIST");
        Assert.Equal("0", s.H.Host.Get("CONFIRM_CANCEL_SUBPAGE_FB"));
        Assert.Equal("Chart Hits", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void CancelKeepsThePlaylistAndALaterConfirmOnlyClearsIt()
    {
        // Delete and clear share one confirm subpage. After CANCEL, the later CONFIRM acts on
        // CLEAR_PLAYLIST only, so Party stays open but empty.
        using var s = new FullControlSession();
        s.H.Push("SELECT_PLAYLISTS");
        s.H.Expect("LIST$[1]", "Party");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[4]", "Neon Kite");
        s.H.Push("DELETE_PLAYLIST");
        Assert.Equal("1", s.H.Host.Get("CONFIRM_CANCEL_SUBPAGE_FB"));
        Assert.Equal("Are you sure you want to delete the Playlist?", s.H.Host.Get("CONFIRM_CANCEL_MESSAGE$"));
        s.H.Push("CANCEL");
        Assert.Equal("0", s.H.Host.Get("CONFIRM_CANCEL_SUBPAGE_FB"));
        s.H.Push("CLEAR_PLAYLIST");
        s.H.Push("CONFIRM");
        s.H.Expect("PLAYLIST_EMPTY_FB", "1");
        Assert.Empty(s.Server.Library.Playlists.Single(p => p.Name == "Party").Tracks);
        Assert.Equal("Party", s.H.Host.Get("LIST_HEADER$"));
    }

    [Fact]
    public void RowDeleteInAnOpenPlaylistTakesOutThatSongOnly()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_PLAYLISTS");
        s.H.Expect("LIST$[1]", "Party");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Paper Moons|Summer Static|Heatwave|Neon Kite||||||");
        Assert.Equal("1", s.H.Host.Get("DELETE_AVAILABLE_FB[4]"));
        // Deleting row 2 drops Summer Static, and the server keeps the other three track ids in
        // order.
        s.H.Push("ADD_DELETE_LIST[2]");
        s.ExpectRows("Paper Moons|Heatwave|Neon Kite|||||||");
        Assert.Equal(new[] { "tr0010", "tr0021", "tr0011" }, s.Server.Library.Playlists.Single(p => p.Name == "Party").Tracks);
    }

    [Fact]
    public void EmptyPlaylistRaisesPlaylistEmptyUntilAnotherPlaylistOpens()
    {
        using var s = new FullControlSession();
        s.H.Push("NEW_PLAYLIST");
        // Key 5 names the new playlist E, as its row 6 shows. Opening it with no tracks raises
        // PLAYLIST_EMPTY_FB.
        s.Type(5, 39);
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.H.Push("NOW_PLAYING");
        s.H.Expect("LIST$[6]", "E");
        s.Tap("SELECT_LIST[6]");
        s.H.Expect("PLAYLIST_EMPTY_FB", "1");
        s.ExpectRows("|||||||||");
        // The empty first page leaves the list at its start, so there is no page before it.
        var sent = new StringWriter();
        s.Server.Log = TextWriter.Synchronized(sent);
        // PAGE_UP is held for 300 ms, and the captured log must contain no getPlaylistTracks
        // request.
        s.H.Host.Push("PAGE_UP");
        Thread.Sleep(300);
        s.H.Host.Release("PAGE_UP");
        Assert.DoesNotContain("<getPlaylistTracks>", sent.ToString());
        // Going back to the playlists, and opening one that has tracks, both leave
        // PLAYLIST_EMPTY_FB low.
        s.H.Push("PREV_LIST");
        s.H.Expect("LIST$[1]", "Party");
        Assert.Equal("0", s.H.Host.Get("PLAYLIST_EMPTY_FB"));
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[1]", "Paper Moons");
        Assert.Equal("0", s.H.Host.Get("PLAYLIST_EMPTY_FB"));
    }

    [Fact]
    public void SongsOfANewPlaylistAreTakenOutInItsDeleteSongsList()
    {
        using var s = new FullControlSession();
        s.H.Push("NEW_PLAYLIST");
        s.Type(5, 39);
        s.H.Expect("LIST$[1]", "Alder Creek");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("LIST$[3]", "Riverbend");
        // Rows 2 and 3 add Second Song and Riverbend to E, and the test waits for both on the
        // server.
        s.Tap("ADD_DELETE_LIST[2]");
        s.H.Expect("POPUP_MESSAGE$", "Song added to E");
        s.Tap("ADD_DELETE_LIST[3]");
        Until(() => s.Server.Library.Playlists.Single(p => p.Name == "E").Tracks.Count == 2);
        // While the new playlist is being filled, SELECT_PLAYLISTS opens its Delete Songs list
        // instead of all playlists, with NEW_PLAYLIST_STATE[1] high.
        s.H.Push("SELECT_PLAYLISTS");
        s.ExpectRows("Second Song|Riverbend||||||||");
        Assert.Equal("Delete Songs", s.H.Host.Get("LIST_HEADER$"));
        Assert.Equal("1", s.H.Host.Get("NEW_PLAYLIST_STATE[1]"));
        // Deleting row 1 drops Second Song and leaves only tr0003.
        s.H.Push("ADD_DELETE_LIST[1]");
        s.ExpectRows("Riverbend|||||||||");
        Assert.Equal(new[] { "tr0003" }, s.Server.Library.Playlists.Single(p => p.Name == "E").Tracks);
        // The playlist buttons lit in this list act on the new playlist.
        s.H.Push("DELETE_PLAYLIST");
        s.H.Push("CONFIRM");
        // Deleting E brings the server back to its five starting playlists.
        Until(() => s.Server.Library.Playlists.All(p => p.Name != "E"));
        Assert.Equal(5, s.Server.Library.Playlists.Count);
    }

    [Fact]
    public void ArtworkHeldASecondOpensTheOptionsOfALibraryTrack()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_TRACKS");
        s.H.Expect("LIST$[2]", "Second Song");
        s.H.Push("LIST_ITEM_PLAY_NOW[2]");
        s.H.Expect("TRACK$", "Second Song");
        // A short tap does not open the options. Waiting for RunningHandlers to reach 0 makes sure
        // the tap's handling has ended before the feedback is read.
        s.Tap("NOW_PLAYING_ARTWORK_HOLD");
        Until(() => s.H.Host.Module.RunningHandlers == 0);
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB"));
        // Held until the feedback rises, the press opens the normal options and leaves the Deezer
        // and Tidal ones low.
        s.H.Host.Push("NOW_PLAYING_ARTWORK_HOLD");
        s.H.Expect("NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB", "1");
        s.H.Host.Release("NOW_PLAYING_ARTWORK_HOLD");
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB"));
        Assert.Equal("0", s.H.Host.Get("NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB"));
    }

    [Fact]
    public void DeezerTrackSearchListsItsHitsAndTellsWhenThereAreNone()
    {
        using var s = new FullControlSession();
        LogIn(s);
        s.H.Push("SEARCH");
        s.H.Push("STREAMING_DEEZER_SEARCH_TRACKS");
        // Key 17 gives Q, which has no hits. Key 37 clears it and key 23 searches again, listing
        // two Deezer tracks whose sub line starts with the album and whose rows raise the
        // streaming icon.
        s.Type(17, 39);
        s.H.Expect("NO_SEARCH_RESULTS_FB", "1");
        Assert.Equal("No search results for: Q", s.H.Host.Get("POPUP_MESSAGE$"));
        s.H.Push("KEY[37]");
        s.Type(23, 39);
        s.ExpectRows("Wild Rose|Wet Paint||||||||");
        Assert.Equal("Second Nature - Polly Vance", s.H.Host.Get("LIST_SUB$[1]"));
        Assert.Equal("1", s.H.Host.Get("STREAMING_ICON_FB[1]"));
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("TRACK$", "Wet Paint");
    }

    [Fact]
    public void TidalMenusOpenWithoutALoginAndAnAlbumSearchOpensTheAlbumsTracks()
    {
        using var s = new FullControlSession();
        s.H.Push("SELECT_STREAMING");
        s.Tap("SELECT_LIST[2]");
        s.H.Expect("TIDAL_LOGIN_SUBPAGE_FB", "1");
        // Tidal needs no email or password here: STREAMING_LOGIN_TIDAL opens its five-item menu
        // and sets STREAMING_TYPE to 2.
        s.H.Push("STREAMING_LOGIN_TIDAL");
        s.ExpectRows("Top Albums/Tracks|What's New|Tidal Rising|Library|Settings|||||");
        Assert.Equal("2", s.H.Host.Get("STREAMING_TYPE"));
        // What's New, then New Playlists, then New Arrivals, lead down to a playlist's three
        // tracks.
        s.Tap("SELECT_LIST[2]");
        s.ExpectRows("New Playlists|New Albums|New Tracks|||||||");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("New Arrivals|Calm||||||||");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Signal Fire|Drift|Northbound|||||||");

        s.H.Push("SEARCH");
        s.H.Expect("TIDAL_SEARCH_TYPE_SUBPAGE_FB", "1");
        s.H.Push("STREAMING_TIDAL_SEARCH_CANCEL");
        Assert.Equal("0", s.H.Host.Get("TIDAL_SEARCH_TYPE_SUBPAGE_FB"));
        s.H.Push("SEARCH");
        s.H.Push("STREAMING_TIDAL_SEARCH_ALBUMS");
        // Key 4 then 39 searches albums for one letter and finds only Drift, whose row lists its
        // two tracks.
        s.Type(4, 39);
        s.ExpectRows("Drift|||||||||");
        s.Tap("SELECT_LIST[1]");
        s.ExpectRows("Drift|Undertow||||||||");
    }

    /// <summary>Opens the streaming chooser's Deezer login and logs in with the Deezer account.</summary>
    static void LogIn(FullControlSession s)
    {
        // Returns only once the Deezer header and DeezerMenu's rows show, so a caller's
        // SELECT_LIST[n] picks the nth Deezer menu item.
        s.Press("SELECT_STREAMING");
        s.ExpectRows("Deezer|Tidal||||||||");
        s.Tap("SELECT_LIST[1]");
        s.H.Expect("DEEZER_LOGIN_SUBPAGE_FB", "1");
        s.H.Set("STREAMING_EMAIL$", "deezer@example.com");
        s.H.Set("STREAMING_PASSWORD$", "deezerpass");
        s.H.Push("STREAMING_LOGIN_DEEZER");
        Assert.Equal("0", s.H.Host.Get("DEEZER_LOGIN_SUBPAGE_FB"));
        s.H.Expect("LIST_HEADER$", "Deezer");
        s.ExpectRows(DeezerMenu);
    }

    /// <summary>Waits until the condition holds (the music server's state, or no handler running).</summary>
    static void Until(Func<bool> condition) => Assert.True(Harness.WaitFor(condition, 5000));
}
