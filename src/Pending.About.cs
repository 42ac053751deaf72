// 一時スタブ（未実装）: AboutBox1 を実装したらこのファイルを削除する
namespace _3DPartsDraw {
    public class AboutBox1 : System.Windows.Forms.Form { }
}
