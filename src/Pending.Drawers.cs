// 一時スタブ（未実装）: 実装したら該当行を消し、全部消えたらこのファイルを削除する
using System.Drawing;
namespace _3DPartsDraw {
    public partial class Form1 {
        public void CutCorn(Graphics partsGr) { }
        public void ThrustRollerO(Graphics partsGr) { }
        public void ThrustRollerU(Graphics partsGr) { }
        public void NeedleBearing(Graphics partsGr) { }
    }
}
