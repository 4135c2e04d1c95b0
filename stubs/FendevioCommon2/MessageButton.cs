// Stand-in for the maker's FendevioCommon2.MessageButton: a button that messages of a catalogue show, by ID.
using System.ComponentModel;

namespace Hand.Fendevio.FendevioCommon2
{
    public class MessageButton : Component
    {
        public string ID { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public bool Enable { get; set; }
    }
}
