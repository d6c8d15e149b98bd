/*
 * Holds one numbered point with a value and text for display, and raises PropertyChanged when
 * Value or Text is set so that bound views refresh; Point is fixed at construction.
 */
using System.ComponentModel;

namespace DriverTest {
    class NetTalkPoint : INotifyPropertyChanged {
        private string point;
        private double value;
        private string text;

        public NetTalkPoint(ushort point, double value, string text) {
            // Shows the number in decimal and uppercase hex, so 26 becomes "26 (1Ah)".
            this.point = point.ToString() + " (" + point.ToString("X") + "h)";
            this.value = value;
            this.text = text;
        }

        public string Point {
            get { return point; }
        }

        public double Value {
            get { return value; }
            set {
                this.value = value;
                // Raised on every set, even when the value is unchanged.
                this.NotifyPropertyChanged("Value");
            }
        }

        public string Text {
            get { return text; }
            set {
                this.text = value;
                this.NotifyPropertyChanged("Text");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info) {
            // PropertyChanged is null while nothing has subscribed.
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
