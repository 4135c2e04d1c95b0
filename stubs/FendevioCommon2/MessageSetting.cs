// Stand-in for the maker's FendevioCommon2.MessageSetting: one message of a catalogue; <0>, <1>... take the caller's texts.
using System.Collections.Generic;
using System.ComponentModel;

namespace Hand.Fendevio.FendevioCommon2
{
    public class MessageSetting : Component
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string MessageMain { get; set; }
        public string MessageDetail { get; set; }
        public string CheckBoxText { get; set; }
        public MessageIconType IconType { get; set; }
        /// <summary>The IDs of the buttons shown, left to right.</summary>
        public List<string> Button { get; set; } = new List<string>();
        /// <summary>The button of the Enter key.</summary>
        public string AcceptButton { get; set; }
        /// <summary>The button of the Esc key and of closing the window.</summary>
        public string CancelButton { get; set; }
    }
}
