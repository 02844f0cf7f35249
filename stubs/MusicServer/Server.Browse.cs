// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the local library's lists, its search and the playlist edits.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MusicServer
{
    public sealed partial class Server
    {
        private const string ArtBase = "http://127.0.0.1:60000/art?id=";

        /// <summary>The tags of a request item and what they name.</summary>
        private static readonly Regex ItemTag = new Regex("<(trid|alid|arid|grid|cpid|plid)>(.*?)</\\1>");

        private int nextPlaylist;

        // List items. Streaming items carry <type>1</type> (Deezer) or
        // <type>2</type> (Tidal), which lights the row's streaming icon.

        private static string TypeTag(Catalogue catalogue) => catalogue.Type > 0 ? Xml.El("type", catalogue.Type) : "";

        private static string ArtistItem(Catalogue catalogue, Entry artist)
        {
            string count = catalogue.Type == 0 ? Xml.El("trco", catalogue.Tracks.Count(t => t.Artist == artist.Id)) : "";
            return "<ar>" + Xml.El("arid", artist.Id) + Xml.El("arnm", artist.Name) + count + TypeTag(catalogue) + "</ar>";
        }

        private static string AlbumItem(Catalogue catalogue, Album album)
        {
            string artist = string.IsNullOrEmpty(album.Artist) ? ""
                : Xml.El("arid", album.Artist) + Xml.El("arnm", catalogue.ArtistName(album.Artist));
            return "<al>" + Xml.El("alid", album.Id) + Xml.El("alnm", album.Name) + artist
                + Xml.El("cpl", album.Compilation ? 1 : 0) + TypeTag(catalogue) + "</al>";
        }

        private static string TrackItem(Track track, string extra = "")
        {
            Catalogue owner = track.Owner;
            return "<tr>" + Xml.El("trid", track.Id) + Xml.El("trnm", track.Name)
                + Xml.El("alid", track.Album) + Xml.El("alnm", owner.AlbumName(track.Album))
                + Xml.El("arid", track.Artist) + Xml.El("arnm", owner.ArtistName(track.Artist))
                + (track.Genre != null ? Xml.El("grid", track.Genre) : "")
                + (track.Composer != null ? Xml.El("cpid", track.Composer) : "")
                + extra + TypeTag(owner) + "</tr>";
        }

        /// <summary>Read-only needs the literal "&lt;/cv&gt;&lt;ro&gt;1&lt;/ro&gt;"; &lt;sm&gt;2&lt;/sm&gt; marks a smart playlist.</summary>
        private static string PlaylistItem(Playlist playlist)
        {
            return "<pl>" + Xml.El("plid", playlist.Id) + Xml.El("plnm", playlist.Name) + Xml.El("sm", KindOf(playlist))
                + Xml.El("cv", ArtBase + playlist.Id) + Xml.El("ro", playlist.ReadOnly ? 1 : 0) + "</pl>";
        }

        private static string ServicePlaylistItem(Service service, Playlist playlist)
        {
            return "<pl>" + Xml.El("plid", playlist.Id) + Xml.El("plnm", playlist.Name) + TypeTag(service) + "</pl>";
        }

        private static string GenreItem(Entry genre) => "<gr>" + Xml.El("grid", genre.Id) + Xml.El("grnm", genre.Name) + "</gr>";

        private string ComposerItem(Entry composer)
        {
            return "<cp>" + Xml.El("cpid", composer.Id) + Xml.El("cpnm", composer.Name)
                + Xml.El("trco", Library.Tracks.Count(t => t.Composer == composer.Id)) + "</cp>";
        }

        private static string StationItem(Station station) => "<rstn>" + Xml.El("rdid", station.Id) + Xml.El("rdnm", station.Name) + "</rstn>";

        /// <summary>Playlist kinds as in the getPlaylists3 filter: 0 plain, 2 smart.</summary>
        private static int KindOf(Playlist playlist) => playlist.Smart ? 2 : 0;

        /// <summary>
        /// The module's search pattern: a case-insensitive regular expression found anywhere
        /// in the name, so "BE.*" means "contains BE" and "^B.*" "starts with B". Text that is
        /// found as it stands (a name with brackets, say) matches too.
        /// </summary>
        private static bool Matches(string name, string pattern)
        {
            if (name.Contains(pattern, StringComparison.OrdinalIgnoreCase))
                return true;
            try
            {
                return Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant, TimeSpan.FromMilliseconds(100));
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
        }

        /// <summary>getGenres, filtered by &lt;sli&gt;&lt;ss&gt; when the alpha slider sends one (w0/w1 are ignored).</summary>
        private string GetGenres(string body)
        {
            string pattern = Xml.Tag(body, "ss");
            IEnumerable<Entry> genres = Library.Genres.Where(g => pattern == null || Matches(g.Name, pattern));
            return Page("getGenres", "", genres.Select(GenreItem), body);
        }

        /// <summary>&lt;ro&gt;0 leaves out read-only playlists; &lt;tys&gt; lists the kinds wanted.</summary>
        private string GetPlaylists3(string body)
        {
            bool readOnlyToo = Xml.Tag(body, "ro") != "0";
            List<string> kinds = Xml.Tags(Xml.Tag(body, "tys") ?? "", "ty");
            IEnumerable<Playlist> playlists = Library.Playlists.Where(p =>
                (readOnlyToo || !p.ReadOnly) && (kinds.Count == 0 || kinds.Contains(KindOf(p).ToString())));
            return Page("getPlaylists3", "", playlists.Select(PlaylistItem), body);
        }

        /// <summary>The artist's own albums and the compilations the artist is on.</summary>
        private string GetArtistAlbums(string body)
        {
            string id = Xml.Tag(body, "id");
            IEnumerable<Album> albums = Library.Albums.Where(a =>
                a.Artist == id || Library.Tracks.Any(t => t.Album == a.Id && t.Artist == id));
            return Page("getArtistAlbums", IdHeader(body), albums.Select(a => AlbumItem(Library, a)), body);
        }

        /// <summary>A track list of one artist, album, genre, composer or playlist; the reply echoes its &lt;id&gt;.</summary>
        private string TracksOf(string name, string tag, string body)
        {
            List<Track> tracks = Library.Resolve(tag, Xml.Tag(body, "id") ?? "");
            return Page(name, IdHeader(body), tracks.Select(t => TrackItem(t)), body);
        }

        /// <summary>
        /// Library search. A reply with hits names its type in &lt;tys&gt;; an
        /// empty first page leaves the type word out, so that the module shows "No search results";
        /// an empty later page keeps it, so that the module only blanks the rows. The type word
        /// must be the only one in the reply, so the query is not echoed.
        /// </summary>
        private string Search(string body)
        {
            string pattern = Xml.Tag(body, "q") ?? "";
            string type = Xml.Tag(Xml.Tag(body, "tys") ?? "", "ty") ?? "";
            if (type == "tracks")
                type = "track";
            IEnumerable<string> hits = type switch
            {
                "artist" => Library.Artists.Where(a => Matches(a.Name, pattern)).Select(a => ArtistItem(Library, a)),
                "album" => Library.Albums.Where(a => Matches(a.Name, pattern)).Select(a => AlbumItem(Library, a)),
                "playlist" => Library.Playlists.Where(p => Matches(p.Name, pattern)).Select(PlaylistItem),
                "composer" => Library.Composers.Where(c => Matches(c.Name, pattern)).Select(ComposerItem),
                "track" => Library.Tracks.Where(t => Matches(t.Name, pattern)).Select(t => TrackItem(t)),
                _ => Enumerable.Empty<string>(),
            };
            List<string> all = hits.ToList();
            List<string> page = Slice(all, body, out int first);
            string header = page.Count > 0 || (first > 0 && type.Length > 0) ? "<tys>" + Xml.El("ty", type) + "</tys>" : "";
            return Listing("search", header, all.Count, page);
        }

        // Playlist edits. Read-only playlists refuse them with <ret>0</ret>.

        private static int NumberOf(string id) => id != null && id.StartsWith("pl") && int.TryParse(id.Substring(2), out int n) ? n : 0;

        private Playlist NewPlaylist(string name, List<Track> tracks, bool readOnly)
        {
            var playlist = new Playlist
            {
                Id = "pl" + (nextPlaylist++).ToString("D4"),
                Name = name,
                ReadOnly = readOnly,
                Tracks = tracks.Select(t => t.Id).ToList(),
            };
            Library.Playlists.Add(playlist);
            return playlist;
        }

        /// <summary>The tracks of every item named in the request body (&lt;trid&gt;, &lt;alid&gt;, &lt;plid&gt; …), in order.</summary>
        private List<Track> ItemTracks(string body)
        {
            var tracks = new List<Track>();
            foreach (Match item in ItemTag.Matches(body))
                tracks.AddRange(Library.Resolve(item.Groups[1].Value, item.Groups[2].Value));
            return tracks;
        }

        private Playlist Editable(string body)
        {
            Playlist playlist = Library.FindPlaylist(Xml.Tag(body, "id"));
            return playlist != null && !playlist.ReadOnly ? playlist : null;
        }

        /// <summary>
        /// A new playlist, empty or a copy of the items given. Only the reply to an empty one holds
        /// "&lt;items&gt;&lt;/items&gt;", with the new ID as its first &lt;id&gt;.
        /// </summary>
        private string CreatePlaylist(string body)
        {
            bool empty = string.IsNullOrWhiteSpace(Xml.Tag(body, "items"));
            Playlist playlist = NewPlaylist(Xml.Decode(Xml.Tag(body, "nm") ?? ""), ItemTracks(body), false);
            return "<createPlaylist>" + (empty ? "<items></items>" : "") + Xml.El("id", playlist.Id) + "</createPlaylist>";
        }

        private string RenamePlaylist(string body)
        {
            Playlist playlist = Editable(body);
            if (playlist != null)
                playlist.Name = Xml.Decode(Xml.Tag(body, "plnm") ?? "");
            return Ack("renamePlaylist", playlist != null);
        }

        private string DeletePlaylists(string body)
        {
            List<string> ids = Xml.Tags(Xml.Tag(body, "items") ?? "", "id");
            int deleted = Library.Playlists.RemoveAll(p => ids.Contains(p.Id) && !p.ReadOnly);
            return Ack("deletePlaylists", ids.Count > 0 && deleted == ids.Distinct().Count());
        }

        private string ClearPlaylist(string body)
        {
            Playlist playlist = Editable(body);
            playlist?.Tracks.Clear();
            return Ack("clearPlaylist", playlist != null);
        }

        private string AddToPlaylist(string body)
        {
            Playlist playlist = Editable(body);
            List<Track> tracks = ItemTracks(body);
            if (playlist != null)
                playlist.Tracks.AddRange(tracks.Select(t => t.Id));
            return Ack("addToPlaylist", playlist != null && tracks.Count > 0);
        }

        private string DeleteFromPlaylist(string body)
        {
            Playlist playlist = Editable(body);
            bool ok = playlist != null && RemoveAt(playlist.Tracks, Indexes(body), out _);
            return Ack("deleteFromPlaylist", ok);
        }

        private string MovePlaylistItem(string body)
        {
            Playlist playlist = Editable(body);
            bool ok = playlist != null && Move(playlist.Tracks, Xml.Int(body, "i0", -1), Xml.Int(body, "i1", -1));
            return Ack("movePlaylistItem", ok);
        }

        /// <summary>The &lt;ix&gt; positions of a delete request.</summary>
        private static List<int> Indexes(string body)
        {
            return Xml.Tags(Xml.Tag(body, "items") ?? "", "ix").Select(v => int.TryParse(v, out int n) ? n : -1).ToList();
        }

        /// <summary>Removes the positions given (all must be valid; nothing is removed otherwise).</summary>
        private static bool RemoveAt<T>(List<T> list, List<int> positions, out List<int> removed)
        {
            removed = positions.Distinct().OrderByDescending(i => i).ToList();
            if (removed.Count == 0 || removed.Any(i => i < 0 || i >= list.Count))
                return false;
            foreach (int i in removed)
                list.RemoveAt(i);
            return true;
        }

        private static bool Move<T>(List<T> list, int from, int to)
        {
            if (from < 0 || from >= list.Count || to < 0 || to >= list.Count)
                return false;
            T item = list[from];
            list.RemoveAt(from);
            list.Insert(to, item);
            return true;
        }
    }
}
