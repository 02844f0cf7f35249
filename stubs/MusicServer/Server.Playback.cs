// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the player's status, its queue and its transport.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MusicServer
{
    public sealed partial class Server
    {
        /// <summary>
        /// The fields of a status: ply, pau, shf, rep, then, while a queue track is
        /// playing or paused, its position, time, length, IDs, names and artwork. A stopped player
        /// or a radio has no track fields, so the module clears its now-playing text.
        /// </summary>
        private string StatusBody(Player player, bool withTime)
        {
            var status = new StringBuilder(Xml.El("id", player.Id));
            status.Append(Xml.El("ply", player.State == PlayState.Playing ? "on" : "off"));
            status.Append(Xml.El("pau", player.State == PlayState.Paused ? "on" : "off"));
            status.Append(Xml.El("shf", player.Shuffle ? "on" : "off"));
            status.Append(Xml.El("rep", player.Repeat));
            Track track = player.Current;
            if (player.Station == null && player.State != PlayState.Stopped && track != null)
            {
                Catalogue owner = track.Owner;
                status.Append(Xml.El("ix", player.Index));
                if (withTime)
                    status.Append(Xml.El("ctm", player.Position));
                status.Append(Xml.El("dura", track.Duration));
                status.Append(Xml.El("trid", track.Id)).Append(Xml.El("trnm", track.Name));
                status.Append(Xml.El("arid", track.Artist)).Append(Xml.El("arnm", owner.ArtistName(track.Artist)));
                status.Append(Xml.El("alid", track.Album)).Append(Xml.El("alnm", owner.AlbumName(track.Album)));
                if (track.Genre != null)
                    status.Append(Xml.El("grid", track.Genre));
                if (owner.Type > 0)
                    status.Append(Xml.El("srcid", track.Id)).Append(TypeTag(owner));
                status.Append(Xml.El("cv", ArtBase + track.Album));
            }
            if (player.Flow && player.State == PlayState.Stopped)
                status.Append("<end>1</end>");
            return status.ToString();
        }

        /// <summary>The event for the player's source: radioStatus, deezerRadioStatus (a flow or mix) or playerStatus.</summary>
        private string StatusEvent(Player player, bool withTime)
        {
            Station station = player.Station;
            if (station != null)
            {
                return "<sievnt><radioStatus>" + Xml.El("id", player.Id) + Xml.El("rdid", station.Id) + Xml.El("rdnm", station.Name)
                    + Xml.El("grnm", station.Genre) + Xml.El("brt", station.Bitrate) + Xml.El("rdcv", ArtBase + station.Id)
                    + Xml.El("ply", player.State == PlayState.Playing ? "on" : "off")
                    + Xml.El("pau", player.State == PlayState.Paused ? "on" : "off")
                    + Xml.El("shf", player.Shuffle ? "on" : "off") + Xml.El("rep", player.Repeat)
                    + "</radioStatus></sievnt>";
            }
            string element = player.Flow ? "deezerRadioStatus" : "playerStatus";
            return "<sievnt><" + element + ">" + StatusBody(player, withTime) + "</" + element + "></sievnt>";
        }

        private string GetPlayerStatus(string body)
        {
            return "<getPlayerStatus>" + StatusBody(PlayerOf(body), true) + "</getPlayerStatus>";
        }

        private string GetPlayerContext(string body)
        {
            Player player = PlayerOf(body);
            return "<getPlayerContext>" + Xml.El("id", player.Id) + Xml.El("actxt", player.Station != null ? "radio" : "audiofile") + "</getPlayerContext>";
        }

        /// <summary>Whole seconds played; never with &lt;actxt&gt;, which would make the module ask again.</summary>
        private string GetPlayerTime(string body)
        {
            Player player = PlayerOf(body);
            return "<getPlayerTime>" + Xml.El("id", player.Id) + Xml.El("ctm", player.Position) + "</getPlayerTime>";
        }

        /// <summary>
        /// True when a local track, or a streaming track in its service's library, has the names
        /// given (a name left out matches any). The names come back as the module shows them,
        /// so they are decoded first. The reply holds "true" only for yes.
        /// </summary>
        private string IsTrackInLibrary(string body)
        {
            string track = Xml.Decode(Xml.Tag(body, "trnm"));
            string artist = Xml.Decode(Xml.Tag(body, "arnm"));
            string album = Xml.Decode(Xml.Tag(body, "alnm"));
            bool found = Library.Catalogues.Any(c => c.Tracks.Any(t =>
                Same(t.Name, track) && Same(c.ArtistName(t.Artist), artist) && Same(c.AlbumName(t.Album), album)
                && (c.Type == 0 || ((Service)c).List("library").Contains(t.Id))));
            return "<isTrackInLibrary><ret>" + (found ? "true" : "false") + "</ret></isTrackInLibrary>";
        }

        private static bool Same(string name, string wanted) => wanted == null || string.Equals(name, wanted.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// addToPlayer (&lt;app&gt;on appends, off replaces the queue, stopped, ready for the play
        /// that follows) and addPlaylistToPlayer. A replaced queue takes the player off the radio.
        /// An &lt;rdid&gt; item starts that radio station or Deezer mix instead.
        /// </summary>
        private string AddToPlayer(string name, string body)
        {
            Player player = PlayerOf(body);
            string station = Xml.Tag(body, "rdid");
            if (station != null)
                return Ack(name, StartStation(player, station));
            List<Track> tracks = ItemTracks(body);
            bool append = Xml.Tag(body, "app") == "on";
            if (tracks.Count > 0)
            {
                if (!append)
                {
                    player.Station = null;
                    player.Flow = false;
                }
                player.Load(tracks, append);
                Changed(player);
            }
            return Ack(name, tracks.Count > 0);
        }

        private string GetPlayerTracks(string body)
        {
            Player player = PlayerOf(body);
            return Page("getPlayerTracks", Xml.El("id", player.Id), player.Queue.Select(t => TrackItem(t)), body);
        }

        /// <summary>Removes queue positions; when the current track goes, the one now at its place is current.</summary>
        private string DeleteFromPlayer(string body)
        {
            Player player = PlayerOf(body);
            if (!RemoveAt(player.Queue, Indexes(body), out List<int> removed))
                return Ack("deleteFromPlayer", false);
            bool currentGone = removed.Contains(player.Index);
            player.Index -= removed.Count(i => i < player.Index);
            if (player.Queue.Count == 0)
                player.Stop();
            player.Index = Math.Max(0, Math.Min(player.Index, player.Queue.Count - 1));
            if (currentGone)
                player.Restart();
            Changed(player, currentGone && player.State != PlayState.Stopped);
            return Ack("deleteFromPlayer", true);
        }

        /// <summary>Moves a queue entry from i0 to i1; the current track stays current.</summary>
        private string MovePlayerItem(string body)
        {
            Player player = PlayerOf(body);
            int from = Xml.Int(body, "i0", -1), to = Xml.Int(body, "i1", -1);
            if (!Move(player.Queue, from, to))
                return Ack("movePlayerItem", false);
            if (from == player.Index)
                player.Index = to;
            else if (from < player.Index && to >= player.Index)
                player.Index--;
            else if (from > player.Index && to <= player.Index)
                player.Index++;
            Changed(player);
            return Ack("movePlayerItem", true);
        }

        private string CreatePlayerPlaylist(string body)
        {
            Player player = PlayerOf(body);
            NewPlaylist(Xml.Decode(Xml.Tag(body, "nm") ?? ""), player.Queue, Xml.Tag(body, "ro") == "1");
            return Ack("createPlayerPlaylist", true);
        }

        /// <summary>
        /// The transport verbs, in both their plain and their "2" forms. play, pause and
        /// stop act on the current source (queue or radio); the radio verbs only on the radio;
        /// next and prev only on the queue. radioPlay may name a station (&lt;rdid&gt;); without one
        /// it resumes the current station.
        /// </summary>
        private string Transport(string name, string body)
        {
            Player player = PlayerOf(body);
            bool radio = player.Station != null;
            bool ok = true;
            switch (name)
            {
                case "play":
                case "play2":
                    ok = (radio || player.Current != null) && player.Play();
                    break;
                case "pause":
                case "pause2":
                    ok = player.Pause();
                    break;
                case "stop":
                    ok = player.Stop();
                    break;
                case "next":
                case "next2":
                case "deezerRadioNext":
                case "prev":
                case "prev2":
                case "deezerRadioPrev":
                    ok = !radio && player.Queue.Count > 0;
                    if (ok)
                        player.Step(name.StartsWith("next") || name.EndsWith("Next") ? +1 : -1, false, random);
                    Changed(player, ok && player.State != PlayState.Stopped);
                    break;
                case "shuffle":
                    string shuffle = Xml.Tag(body, "shf");
                    ok = shuffle == "on" || shuffle == "off";
                    if (ok)
                        player.Shuffle = shuffle == "on";
                    break;
                case "repeat":
                    string repeat = Xml.Tag(body, "rep");
                    ok = repeat == "off" || repeat == "item" || repeat == "all";
                    if (ok)
                        player.Repeat = repeat;
                    break;
                case "radioPlay":
                    string station = Xml.Tag(body, "rdid");
                    ok = station != null ? StartStation(player, station) : radio && player.Play();
                    break;
                case "radioPause":
                    ok = radio && player.Pause();
                    break;
                case "radioStop":
                    ok = radio && player.Stop();
                    break;
            }
            Changed(player);
            return Ack(name, ok);
        }

        /// <summary>Plays a local radio station, or a Deezer mix as a flow.</summary>
        private bool StartStation(Player player, string id)
        {
            Playlist mix = Library.Deezer.FindMix(id);
            if (mix != null)
                return StartFlow(player, Library.TracksOf(mix));
            Station station = Library.RadioStations.Find(s => s.Id == id);
            if (station == null)
                return false;
            player.Stop();
            player.Station = station;
            player.Flow = false;
            player.Play();
            Changed(player, true);
            return true;
        }

        /// <summary>A Deezer flow or mix: the queue is replaced by its tracks and plays at once.</summary>
        private bool StartFlow(Player player, List<Track> tracks)
        {
            if (tracks.Count == 0 || !Open(Library.Deezer))
                return false;
            player.Station = null;
            player.Load(tracks, false);
            player.Flow = true;
            player.Play();
            Changed(player, true);
            return true;
        }
    }
}
