// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the TCP listener, the request dispatch and the events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MusicServer
{
    /// <summary>
    /// Listens on 127.0.0.1, answers each &lt;sireq&gt; at once with one &lt;siresp&gt;, in order,
    /// and after each change of a player sends a &lt;sievnt&gt; to every client registered for it.
    /// All state is kept in memory; one lock serialises the requests of all clients and the clock.
    /// </summary>
    public sealed partial class Server
    {
        /// <summary>The module's MUSE_PORT.</summary>
        public const int DefaultPort = 32000;

        /// <summary>Item text per list reply is kept under this, so that a message stays well under 8000 bytes.</summary>
        private const int MaxItemBytes = 7000;

        // Words the module looks for anywhere in a reply; a client ID holding
        // one of them is not echoed in <cid>.
        private static readonly string[] TriggerWords =
        {
            "search", "artist", "album", "playlist", "composer", "track", "true", "low", "high",
            "get", "set", "tidal", "deezer", "arid", "alid", "trid", "plid", "grid", "version",
            "status", "radio", "actxt",
        };

        private readonly object gate = new object();
        private readonly int requestedPort;
        private readonly List<Connection> connections = new List<Connection>();
        private readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
        private readonly Dictionary<Player, bool> changed = new Dictionary<Player, bool>();
        private readonly Random random = new Random(1);
        private TcpListener listener;
        private Timer clock;

        /// <param name="port">The port to listen on; 0 picks a free one (see <see cref="Port"/>).</param>
        /// <param name="libraryPath">The library's JSON file.</param>
        public Server(int port, string libraryPath) : this(port, Library.Load(libraryPath))
        {
        }

        public Server(int port, Library library)
        {
            requestedPort = port;
            Library = library;
            nextPlaylist = library.Playlists.Select(p => NumberOf(p.Id)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>The library served; edits by requests change it in memory.</summary>
        public Library Library { get; }

        /// <summary>The port listened on, once started.</summary>
        public int Port { get; private set; }

        /// <summary>Where each request and reply is written, if set.</summary>
        public TextWriter Log { get; set; }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "MusicServer accept" }.Start();
            clock = new Timer(_ => Tick(), null, 500, 500);
        }

        public void Stop()
        {
            clock?.Dispose();
            listener?.Stop();
            lock (gate)
            {
                foreach (Connection connection in connections.ToList())
                    connection.Close();
                connections.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var connection = new Connection(this, listener.AcceptTcpClient());
                    lock (gate)
                        connections.Add(connection);
                    connection.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        internal void Remove(Connection connection)
        {
            lock (gate)
                connections.Remove(connection);
        }

        /// <summary>Answers one request (the text between &lt;sireq&gt; and &lt;/sireq&gt;), then sends the events it caused.</summary>
        internal void Handle(Connection connection, string request)
        {
            lock (gate)
            {
                string cid = Xml.Tag(request, "cid");
                string body = Xml.Tag(request, "fn") ?? "";
                string name = NameOf(body);
                string reply = "<siresp>" + (SafeToEcho(cid) ? "<cid>" + cid + "</cid>" : "")
                    + "<fn>" + Dispatch(connection, name, body) + "</fn></siresp>";
                Log?.WriteLine("<- " + request);
                Log?.WriteLine("-> " + reply);
                connection.Send(reply);
                SendEvents();
            }
        }

        /// <summary>The element name that opens the body, e.g. "getArtists" in "&lt;getArtists&gt;…" or "&lt;getVersion/&gt;".</summary>
        private static string NameOf(string body)
        {
            int start = body.IndexOf('<') + 1;
            int end = start;
            while (end < body.Length && char.IsLetterOrDigit(body[end]))
                end++;
            return start == 0 ? "" : body.Substring(start, end - start);
        }

        private static bool SafeToEcho(string cid)
        {
            if (string.IsNullOrEmpty(cid) || cid.Length > 32 || !cid.All(c => c < 128 && (char.IsLetterOrDigit(c) || c == '_' || c == '-')))
                return false;
            string lower = cid.ToLowerInvariant();
            return !TriggerWords.Any(lower.Contains);
        }

        private string Dispatch(Connection connection, string name, string body)
        {
            switch (name)
            {
                // Registration, status, time, version
                case "regForEvents":
                    connection.Players.Add(Xml.Tag(body, "id") ?? "");
                    return Ack(name, true);
                case "getPlayerStatus": return GetPlayerStatus(body);
                case "getPlayerContext": return GetPlayerContext(body);
                case "getPlayerTime": return GetPlayerTime(body);
                case "getVersion": return "<getVersion><mj>5</mj><mi>1</mi><inc>0</inc></getVersion>";
                case "isTrackInLibrary": return IsTrackInLibrary(body);

                // Local library lists and search
                case "getArtists": return Page(name, "", Library.Artists.Select(a => ArtistItem(Library, a)), body);
                case "getAlbums": return Page(name, "", Library.Albums.Select(a => AlbumItem(Library, a)), body);
                case "getTracks": return Page(name, "", Library.Tracks.Select(t => TrackItem(t)), body);
                case "getGenres": return GetGenres(body);
                case "getComposers2": return Page(name, "", Library.Composers.Select(ComposerItem), body);
                case "getRadioStations": return Page(name, "", Library.RadioStations.Select(StationItem), body);
                case "getPlaylists": return Page(name, "", Library.Playlists.Select(PlaylistItem), body);
                case "getPlaylists3": return GetPlaylists3(body);
                case "getArtistAlbums": return GetArtistAlbums(body);
                case "getArtistTracks": return TracksOf(name, "arid", body);
                case "getAlbumTracks": return TracksOf(name, "alid", body);
                case "getGenreTracks": return TracksOf(name, "grid", body);
                case "getComposerTracks": return TracksOf(name, "cpid", body);
                case "getPlaylistTracks": return TracksOf(name, "plid", body);
                case "search": return Search(body);

                // Playlist editing
                case "createPlaylist": return CreatePlaylist(body);
                case "renamePlaylist": return RenamePlaylist(body);
                case "deletePlaylists": return DeletePlaylists(body);
                case "clearPlaylist": return ClearPlaylist(body);
                case "addToPlaylist": return AddToPlaylist(body);
                case "deleteFromPlaylist": return DeleteFromPlaylist(body);
                case "movePlaylistItem": return MovePlaylistItem(body);

                // The player's queue
                case "addToPlayer":
                case "addPlaylistToPlayer":
                    return AddToPlayer(name, body);
                case "getPlayerTracks": return GetPlayerTracks(body);
                case "deleteFromPlayer": return DeleteFromPlayer(body);
                case "movePlayerItem": return MovePlayerItem(body);
                case "createPlayerPlaylist": return CreatePlayerPlaylist(body);

                // Transport
                case "play":
                case "play2":
                case "pause":
                case "pause2":
                case "stop":
                case "next":
                case "next2":
                case "prev":
                case "prev2":
                case "deezerRadioNext":
                case "deezerRadioPrev":
                case "shuffle":
                case "repeat":
                case "radioPlay":
                case "radioPause":
                case "radioStop":
                    return Transport(name, body);

                // Streaming services
                case "userAccountLogin": return Login(body);
                case "userAccountLogout": return Logout();
                case "setUserStreamQuality":
                case "getUserStreamQuality":
                    return StreamQuality(name, body);
                case "deezerStartUserFlow": return StartUserFlow(body);
                case "deezerStartArtistRadioByName": return StartArtistRadio(body);
                case "addDeezerTracksToLibrary": return AddToServiceLibrary(name, Library.Deezer, body, true);
                case "removeDeezerTracksFromLibrary": return AddToServiceLibrary(name, Library.Deezer, body, false);
                case "addTidalTracksToLibrary": return AddToServiceLibrary(name, Library.Tidal, body, true);
                case "removeTidalTracksFromLibrary": return AddToServiceLibrary(name, Library.Tidal, body, false);
                case "getTracksByType": return GetTracksByType(body);
                case "getDeezerTrackChart": return ServiceTracks(name, "", Library.Deezer, "trackChart", body);
                case "getDeezerArtistChart": return ServiceArtists(name, Library.Deezer, "artistChart", body);
                case "getDeezerAlbumChart": return ServiceAlbums(name, "", Library.Deezer, "albumChart", body);
                case "getDeezerPlaylistChart": return ServicePlaylists(name, "", Library.Deezer, "playlistChart", body);
                case "getDeezerGenreLatestAlbums": return ServiceAlbums(name, "", Library.Deezer, "newReleases", body);
                case "getDeezerRadioMixes": return GetDeezerRadioMixes(body);
                case "getDeezerAlbumTracks": return ServiceItemTracks(name, Library.Deezer, body);
                case "getDeezerArtistAlbums": return GetDeezerArtistAlbums(body);
                case "searchDeezerArtists":
                case "searchDeezerAlbums":
                case "searchDeezerTracks":
                    return SearchService(name, Library.Deezer, name.Substring("searchDeezer".Length).ToLowerInvariant().TrimEnd('s'), body);
                case "getTidalCategoryAlbums": return ServiceAlbums(name, IdHeader(body), Library.Tidal, Xml.Tag(body, "id") + "Albums", body);
                case "getTidalCategoryTracks": return ServiceTracks(name, IdHeader(body), Library.Tidal, Xml.Tag(body, "id") + "Tracks", body);
                case "getTidalCategoryPlaylists": return ServicePlaylists(name, IdHeader(body), Library.Tidal, Xml.Tag(body, "id") + "Playlists", body);
                case "getTidalRisingAlbums": return ServiceAlbums(name, "", Library.Tidal, "risingAlbums", body);
                case "getTidalRisingTracks": return ServiceTracks(name, "", Library.Tidal, "risingTracks", body);
                case "getTidalAlbumTracks":
                case "getTidalPlaylistTracks":
                    return ServiceItemTracks(name, Library.Tidal, body);
                case "tidalSearch": return SearchService(name, Library.Tidal, Xml.Tag(body, "ty") ?? "", body);

                default:
                    return Ack("unknown", false);
            }
        }

        /// <summary>The reply to a request whose answer the module does not read: &lt;name&gt;&lt;ret&gt;1 or 0&lt;/ret&gt;&lt;/name&gt;.</summary>
        private static string Ack(string name, bool ok) => "<" + name + "><ret>" + (ok ? 1 : 0) + "</ret></" + name + ">";

        private static string IdHeader(string body) => Xml.El("id", Xml.Tag(body, "id") ?? "");

        /// <summary>
        /// A list reply: &lt;name&gt;header&lt;tn&gt;total&lt;/tn&gt;&lt;items&gt;page&lt;/items&gt;&lt;/name&gt;,
        /// the page being the items from i0 to i1 of the request's &lt;ixs&gt; (0-based, inclusive).
        /// </summary>
        private static string Page(string name, string header, IEnumerable<string> items, string body)
        {
            List<string> all = items.ToList();
            return Listing(name, header, all.Count, Slice(all, body, out _));
        }

        private static string Listing(string name, string header, int total, List<string> page)
        {
            return "<" + name + ">" + header + Xml.El("tn", total) + "<items>" + string.Concat(page) + "</items></" + name + ">";
        }

        /// <summary>
        /// The items from i0 to i1; none when i0 is negative (a wrapped position) or past the
        /// end. Without &lt;ixs&gt;, the whole list. Never more than <see cref="MaxItemBytes"/> of text.
        /// </summary>
        private static List<string> Slice(List<string> items, string body, out int first)
        {
            string range = Xml.Tag(body, "ixs");
            first = range == null ? 0 : Xml.Int(range, "i0", 0);
            int last = range == null ? int.MaxValue : Xml.Int(range, "i1", first + 9);
            var page = new List<string>();
            int bytes = 0;
            for (int i = first; first >= 0 && i <= last && i < items.Count; i++)
            {
                bytes += Encoding.UTF8.GetByteCount(items[i]);
                if (bytes > MaxItemBytes)
                    break;
                page.Add(items[i]);
            }
            return page;
        }

        private Player PlayerOf(string body)
        {
            string id = Xml.Tag(body, "id") ?? "";
            if (!players.TryGetValue(id, out Player player))
            {
                players[id] = player = new Player(id);
                player.LastEvent = StatusEvent(player, false);
            }
            return player;
        }

        /// <summary>Marks a player as changed; its event goes out after the reply. Forced, it goes out even if it reads as before.</summary>
        private void Changed(Player player, bool force = false)
        {
            changed[player] = force || (changed.TryGetValue(player, out bool forced) && forced);
        }

        /// <summary>
        /// Sends each changed player's status event to the clients registered for it, when it
        /// differs from the last one sent (its time left out) or is forced; a return from radio to
        /// the queue is first announced with a &lt;to&gt;audiofile&lt;/to&gt; context event.
        /// </summary>
        private void SendEvents()
        {
            foreach (KeyValuePair<Player, bool> entry in changed)
            {
                Player player = entry.Key;
                bool radio = player.Station != null;
                if (player.LastRadio && !radio)
                    SendEvent(player, "<sievnt><playerContext>" + Xml.El("id", player.Id) + "<to>audiofile</to></playerContext></sievnt>");
                player.LastRadio = radio;
                string key = StatusEvent(player, false);
                if (key == player.LastEvent && !entry.Value)
                    continue;
                player.LastEvent = key;
                SendEvent(player, StatusEvent(player, true));
            }
            changed.Clear();
        }

        private void SendEvent(Player player, string message)
        {
            Log?.WriteLine("=> " + message);
            foreach (Connection connection in connections.Where(c => c.Players.Contains(player.Id)))
                connection.Send(message);
        }

        /// <summary>Twice a second: a track that has played to its end moves the queue on.</summary>
        private void Tick()
        {
            lock (gate)
            {
                foreach (Player player in players.Values)
                {
                    Track track = player.Current;
                    if (player.Station == null && player.State == PlayState.Playing && track != null && player.Position >= track.Duration)
                    {
                        player.Step(+1, true, random);
                        Changed(player, player.State != PlayState.Stopped);
                    }
                }
                SendEvents();
            }
        }
    }
}
