// Stand-in for the music server (not the real device), written from the full-control module's
// requests: one player, its queue, its transport state and its play clock.
using System;
using System.Collections.Generic;

namespace MusicServer
{
    internal enum PlayState { Stopped, Playing, Paused }

    /// <summary>
    /// A player. Its source is the queue ("audiofile" context), or a radio station while
    /// <see cref="Station"/> is set ("radio" context). <see cref="Flow"/> marks a queue that a
    /// Deezer flow or mix filled; its status events are then deezerRadioStatus events.
    /// </summary>
    internal sealed class Player
    {
        private long startedAt;
        private long elapsed;

        public Player(string id)
        {
            Id = id;
        }

        public string Id { get; }
        public List<Track> Queue { get; } = new List<Track>();
        public int Index { get; set; }
        public PlayState State { get; private set; }
        public bool Shuffle { get; set; }
        /// <summary>off, item or all.</summary>
        public string Repeat { get; set; } = "off";
        public Station Station { get; set; }
        public bool Flow { get; set; }

        /// <summary>The last status event sent, without its time, so that only changes are sent.</summary>
        public string LastEvent { get; set; }
        /// <summary>Whether the clients were last told of the radio context (or of the audio one).</summary>
        public bool LastRadio { get; set; }

        public Track Current => Index >= 0 && Index < Queue.Count ? Queue[Index] : null;

        /// <summary>Whole seconds played of the current track or station; it advances in real time while playing.</summary>
        public int Position => (int)((elapsed + (State == PlayState.Playing ? Environment.TickCount64 - startedAt : 0)) / 1000);

        public bool Play()
        {
            if (State == PlayState.Playing)
                return false;
            if (State == PlayState.Stopped)
                elapsed = 0;
            startedAt = Environment.TickCount64;
            State = PlayState.Playing;
            return true;
        }

        public bool Pause()
        {
            if (State != PlayState.Playing)
                return false;
            elapsed += Environment.TickCount64 - startedAt;
            State = PlayState.Paused;
            return true;
        }

        public bool Stop()
        {
            if (State == PlayState.Stopped)
                return false;
            elapsed = 0;
            State = PlayState.Stopped;
            return true;
        }

        /// <summary>Starts the current track again from 0, keeping the state.</summary>
        public void Restart()
        {
            elapsed = 0;
            startedAt = Environment.TickCount64;
        }

        /// <summary>
        /// Moves to the next (+1) or previous (-1) track, keeping the state. With shuffle on, next
        /// picks another track at random. Past either end the queue wraps when repeat is all;
        /// otherwise previous stays on the first track and next stops on the first. At the natural
        /// end of a track (<paramref name="trackEnded"/>) repeat item plays the track again.
        /// </summary>
        public void Step(int direction, bool trackEnded, Random random)
        {
            if (Queue.Count == 0)
                return;
            if (trackEnded && Repeat == "item")
            {
                Restart();
                return;
            }
            int next = Index + direction;
            if (direction > 0 && Shuffle && Queue.Count > 1)
            {
                do
                    next = random.Next(Queue.Count);
                while (next == Index);
            }
            if (next < 0 || next >= Queue.Count)
            {
                if (Repeat == "all")
                    next = direction > 0 ? 0 : Queue.Count - 1;
                else if (direction > 0)
                {
                    Index = 0;
                    Stop();
                    return;
                }
                else
                    next = 0;
            }
            Index = next;
            Restart();
        }

        /// <summary>Replaces the queue (or appends to it); a replaced queue starts from its first track, stopped.</summary>
        public void Load(List<Track> tracks, bool append)
        {
            if (!append)
            {
                Queue.Clear();
                Index = 0;
                Stop();
            }
            Queue.AddRange(tracks);
        }
    }
}
