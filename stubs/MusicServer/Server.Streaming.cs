// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the two streaming services' accounts, catalogues, libraries and flows.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MusicServer
{
    public sealed partial class Server
    {
        private readonly Dictionary<string, string> qualities = new Dictionary<string, string>();

        /// <summary>
        /// Deezer answers only after a login: the module logs in before it shows the Deezer menu.
        /// Tidal is always open, because the module's Tidal "login" sends nothing.
        /// </summary>
        private static bool Open(Service service) => service.Type == 2 || service.LoggedIn;

        /// <summary>
        /// Accepted (&lt;ret&gt;1) when the user name and the MD5 of the password match the Deezer
        /// account, which is then logged in: the module logs in only from STREAMING_LOGIN_DEEZER
        /// (&lt;ty&gt;0), and Tidal needs no login.
        /// </summary>
        private string Login(string body)
        {
            Account account = Library.Deezer.Account;
            bool ok = account?.User != null && account.Md5 != null
                && string.Equals(account.User, (Xml.Tag(body, "usnm") ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                && string.Equals(account.Md5, (Xml.Tag(body, "pswd") ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
            if (ok)
                Library.Deezer.LoggedIn = true;
            return Ack("userAccountLogin", ok);
        }

        /// <summary>Ends the streaming sessions (the module sends it only from the Deezer settings).</summary>
        private string Logout()
        {
            Library.Deezer.LoggedIn = false;
            Library.Tidal.LoggedIn = false;
            return Ack("userAccountLogout", true);
        }

        /// <summary>Quality low (the module's "normal") or high, kept per &lt;ty&gt;; low at first. The reply names it.</summary>
        private string StreamQuality(string name, string body)
        {
            string type = Xml.Tag(body, "ty") ?? "";
            string wanted = Xml.Tag(body, "sq");
            if (name == "setUserStreamQuality" && (wanted == "low" || wanted == "high"))
                qualities[type] = wanted;
            string quality = qualities.TryGetValue(type, out string value) ? value : "low";
            return "<" + name + ">" + Xml.El("sq", quality) + "</" + name + ">";
        }

        private string StartUserFlow(string body)
        {
            List<Track> flow = Library.Deezer.List("flow").Select(Library.Deezer.FindTrack).Where(t => t != null).ToList();
            return Ack("deezerStartUserFlow", StartFlow(PlayerOf(body), flow));
        }

        /// <summary>A mix of the Deezer tracks by the artist named (the now-playing artist).</summary>
        private string StartArtistRadio(string body)
        {
            string artist = Xml.Decode(Xml.Tag(body, "arnm") ?? "").Trim();
            Service deezer = Library.Deezer;
            List<Track> tracks = deezer.Tracks.Where(t => Same(deezer.ArtistName(t.Artist), artist)).ToList();
            return Ack("deezerStartArtistRadioByName", StartFlow(PlayerOf(body), tracks));
        }

        /// <summary>Adds tracks of the service's catalogue to its library, or removes them (&lt;trids&gt;&lt;trid&gt;…).</summary>
        private string AddToServiceLibrary(string name, Service service, string body, bool add)
        {
            List<string> ids = Xml.Tags(Xml.Tag(body, "trids") ?? "", "trid");
            List<string> library = service.List("library");
            if (!Open(service) || ids.Count == 0)
                return Ack(name, false);
            bool ok = true;
            foreach (string id in ids)
            {
                if (add && service.FindTrack(id) != null && !library.Contains(id))
                    library.Add(id);
                else if (!add && library.Contains(id))
                    library.Remove(id);
                else
                    ok = false;
            }
            return Ack(name, ok);
        }

        /// <summary>A service's library: &lt;type&gt;1 Deezer, 2 Tidal.</summary>
        private string GetTracksByType(string body)
        {
            Service service = Library.ServiceOfType(Xml.Int(body, "type", 0));
            if (service == null)
                return Page("getTracksByType", "", Enumerable.Empty<string>(), body);
            return ServiceTracks("getTracksByType", "", service, "library", body);
        }

        /// <summary>The items of a service list, or none while the service is closed.</summary>
        private static string ServiceList<T>(string name, string header, Service service, string list, Func<string, T> find, Func<T, string> item, string body)
            where T : class
        {
            IEnumerable<string> items = Open(service)
                ? service.List(list).Select(find).Where(x => x != null).Select(item)
                : Enumerable.Empty<string>();
            return Page(name, header, items, body);
        }

        private static string ServiceTracks(string name, string header, Service service, string list, string body)
        {
            return ServiceList(name, header, service, list, service.FindTrack, t => TrackItem(t), body);
        }

        private static string ServiceAlbums(string name, string header, Service service, string list, string body)
        {
            return ServiceList(name, header, service, list, service.FindAlbum, a => AlbumItem(service, a), body);
        }

        private static string ServiceArtists(string name, Service service, string list, string body)
        {
            return ServiceList(name, "", service, list, service.FindArtist, a => ArtistItem(service, a), body);
        }

        private static string ServicePlaylists(string name, string header, Service service, string list, string body)
        {
            return ServiceList(name, header, service, list, service.FindPlaylist, p => ServicePlaylistItem(service, p), body);
        }

        private string GetDeezerRadioMixes(string body)
        {
            Service deezer = Library.Deezer;
            IEnumerable<string> mixes = Open(deezer)
                ? deezer.Mixes.Select(m => "<rstn>" + Xml.El("rdid", m.Id) + Xml.El("rdnm", m.Name) + TypeTag(deezer) + "</rstn>")
                : Enumerable.Empty<string>();
            return Page("getDeezerRadioMixes", "", mixes, body);
        }

        private string GetDeezerArtistAlbums(string body)
        {
            Service deezer = Library.Deezer;
            string id = Xml.Tag(body, "id");
            IEnumerable<string> albums = Open(deezer)
                ? deezer.Albums.Where(a => a.Artist == id).Select(a => AlbumItem(deezer, a))
                : Enumerable.Empty<string>();
            return Page("getDeezerArtistAlbums", IdHeader(body), albums, body);
        }

        /// <summary>
        /// The tracks of a service album or playlist (&lt;id&gt;, echoed in the reply). Tidal
        /// playlist tracks carry the playlist's &lt;plid&gt;, which the module keeps per row.
        /// </summary>
        private string ServiceItemTracks(string name, Service service, string body)
        {
            string id = Xml.Tag(body, "id") ?? "";
            Playlist playlist = service.FindPlaylist(id) ?? service.FindMix(id);
            List<Track> tracks = !Open(service) ? new List<Track>()
                : playlist != null ? Library.TracksOf(playlist)
                : service.Tracks.Where(t => t.Album == id).ToList();
            string extra = playlist != null && name == "getTidalPlaylistTracks" ? Xml.El("plid", playlist.Id) : "";
            return Page(name, IdHeader(body), tracks.Select(t => TrackItem(t, extra)), body);
        }

        /// <summary>
        /// A search of a service's artists, albums, tracks or playlists. No hits give a reply with
        /// no name tag, which the module takes as "no results" (first page) or the end of the list.
        /// </summary>
        private string SearchService(string name, Service service, string type, string body)
        {
            string pattern = Xml.Tag(body, "q") ?? "";
            IEnumerable<string> hits = !Open(service) ? Enumerable.Empty<string>() : type switch
            {
                "artist" => service.Artists.Where(a => Matches(a.Name, pattern)).Select(a => ArtistItem(service, a)),
                "album" => service.Albums.Where(a => Matches(a.Name, pattern)).Select(a => AlbumItem(service, a)),
                "track" => service.Tracks.Where(t => Matches(t.Name, pattern)).Select(t => TrackItem(t)),
                "playlist" => service.Playlists.Where(p => Matches(p.Name, pattern)).Select(p => ServicePlaylistItem(service, p)),
                _ => Enumerable.Empty<string>(),
            };
            return Page(name, "", hits, body);
        }
    }
}
