// 一時スタブ（未実装）: 実装したら該当行を消し、全部消えたらこのファイルを削除する
using System.Drawing;
namespace _3DPartsDraw {
    public partial class Form1 {
        public void LineSet(Graphics partsGr) { }
        public void ArrowSet(Graphics partsGr) { }
        public void Table(Graphics partsGr) { }
        public void DrawText(Graphics partsGr) { }
        public void Measure(Graphics partsGr) { }
    }
}
