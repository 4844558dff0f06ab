/*
 * Holds one chat message for binding. Of all its properties, only Content raises PropertyChanged,
 * so a view updates when the text changes but not when isSend, bgc or way change.
 */
using System.ComponentModel;

namespace velvitra.ViewModels
{
    public class ChatMessage : INotifyPropertyChanged
    {
        public string isSend { set; get; }
        public string bgc { set; get; }

        public string content { set; get; }

        public string Content
        {
            set {
                // The equality check stops a notification when the same text is set again.
                if (content != value)
                {
                    content = value; OnPropertyChanged("Content");
                }
            }
            get { return content; }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string v)
        {
            PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(v));
        }

        public string way { set; get; }
        public ChatMessage(string isSend, string bgc, string Content,string way)
        {
            this.isSend = isSend;
            this.bgc = bgc;
            this.content = Content;
            // content already holds this value, so the setter raises no event here.
            this.Content = Content;
            this.way = way;
        }
    }
}
