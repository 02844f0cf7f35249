// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the library it serves, read from a JSON file and kept in memory (edits are not saved).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MusicServer
{
    /// <summary>An artist, genre or composer: an ID and a name.</summary>
    public class Entry
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Album : Entry
    {
        public string Artist { get; set; }
        public bool Compilation { get; set; }
    }

    public class Track : Entry
    {
        public string Album { get; set; }
        public string Artist { get; set; }
        public string Genre { get; set; }
        public string Composer { get; set; }
        /// <summary>Length in seconds.</summary>
        public int Duration { get; set; }

        /// <summary>The catalogue the track belongs to (the local library or a streaming service).</summary>
        [JsonIgnore]
        public Catalogue Owner { get; set; }
    }

    /// <summary>A playlist (or a streaming mix): a name and the IDs of its tracks, in order.</summary>
    public class Playlist : Entry
    {
        public bool ReadOnly { get; set; }
        public bool Smart { get; set; }
        public List<string> Tracks { get; set; } = new List<string>();
    }

    public class Station : Entry
    {
        public string Genre { get; set; }
        public int Bitrate { get; set; }
    }

    /// <summary>A streaming account: the user name and the lower-case hex MD5 of the password.</summary>
    public class Account
    {
        public string User { get; set; }
        public string Md5 { get; set; }
    }

    /// <summary>Artists, albums, tracks and playlists: the local library's, or a streaming service's.</summary>
    public class Catalogue
    {
        /// <summary>0 for the local library, 1 for Deezer, 2 for Tidal (the module's type numbers).</summary>
        public int Type { get; set; }
        public List<Entry> Artists { get; set; } = new List<Entry>();
        public List<Album> Albums { get; set; } = new List<Album>();
        public List<Track> Tracks { get; set; } = new List<Track>();
        public List<Playlist> Playlists { get; set; } = new List<Playlist>();

        public Entry FindArtist(string id) => Artists.Find(a => a.Id == id);
        public Album FindAlbum(string id) => Albums.Find(a => a.Id == id);
        public Track FindTrack(string id) => Tracks.Find(t => t.Id == id);
        public Playlist FindPlaylist(string id) => Playlists.Find(p => p.Id == id);

        public string ArtistName(string id) => FindArtist(id)?.Name ?? "";
        public string AlbumName(string id) => FindAlbum(id)?.Name ?? "";
    }

    /// <summary>A streaming service: its catalogue, its named lists (charts, new releases, flow,
    /// library …) and its one account.</summary>
    public class Service : Catalogue
    {
        public Account Account { get; set; } = new Account();
        public List<Playlist> Mixes { get; set; } = new List<Playlist>();
        public Dictionary<string, List<string>> Lists { get; set; } = new Dictionary<string, List<string>>();

        [JsonIgnore]
        public bool LoggedIn { get; set; }

        /// <summary>The IDs of a named list; an unknown name gives an empty list, which is then kept.</summary>
        public List<string> List(string name)
        {
            if (!Lists.TryGetValue(name, out List<string> ids))
                Lists[name] = ids = new List<string>();
            return ids;
        }

        public Playlist FindMix(string id) => Mixes.Find(m => m.Id == id);
    }

    public class Library : Catalogue
    {
        public List<Entry> Genres { get; set; } = new List<Entry>();
        public List<Entry> Composers { get; set; } = new List<Entry>();
        public List<Station> RadioStations { get; set; } = new List<Station>();
        public Service Deezer { get; set; }
        public Service Tidal { get; set; }

        public static Library Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            Library library = JsonSerializer.Deserialize<Library>(File.ReadAllText(path), options);
            library.Deezer ??= new Service();
            library.Tidal ??= new Service();
            library.Deezer.Type = 1;
            library.Tidal.Type = 2;
            foreach (Catalogue catalogue in library.Catalogues)
                foreach (Track track in catalogue.Tracks)
                    track.Owner = catalogue;
            return library;
        }

        /// <summary>The local library first, then Deezer, then Tidal.</summary>
        [JsonIgnore]
        public IEnumerable<Catalogue> Catalogues => new Catalogue[] { this, Deezer, Tidal };

        public Service ServiceOfType(int type) => type == 1 ? Deezer : type == 2 ? Tidal : null;

        public Track AnyTrack(string id) => Catalogues.Select(c => c.FindTrack(id)).FirstOrDefault(t => t != null);

        /// <summary>A playlist of any catalogue, or a streaming mix.</summary>
        public Playlist AnyPlaylist(string id)
        {
            return Catalogues.Select(c => c.FindPlaylist(id)).FirstOrDefault(p => p != null)
                ?? Deezer.FindMix(id) ?? Tidal.FindMix(id);
        }

        public List<Track> TracksOf(Playlist playlist)
        {
            return playlist.Tracks.Select(AnyTrack).Where(t => t != null).ToList();
        }

        /// <summary>
        /// The tracks that an item of a request stands for: its tag says what the ID is (trid a
        /// track; alid an album; arid an artist; grid a genre; cpid a composer; plid a playlist
        /// or a streaming mix). IDs are unique across the catalogues.
        /// </summary>
        public List<Track> Resolve(string tag, string id)
        {
            if (tag == "plid")
            {
                Playlist playlist = AnyPlaylist(id);
                return playlist == null ? new List<Track>() : TracksOf(playlist);
            }
            Func<Track, string> field = tag switch
            {
                "trid" => t => t.Id,
                "alid" => t => t.Album,
                "arid" => t => t.Artist,
                "grid" => t => t.Genre,
                "cpid" => t => t.Composer,
                _ => null,
            };
            if (field == null)
                return new List<Track>();
            return Catalogues.SelectMany(c => c.Tracks).Where(t => field(t) == id).ToList();
        }
    }
}
