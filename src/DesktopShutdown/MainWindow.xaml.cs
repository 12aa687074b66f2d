/*
 * A window whose buttons each place a desktop shortcut that performs a power action when opened;
 * clicking a button does not power anything off itself. Each Add method copies an icon from the
 * SetPowerState folder beside the running assembly into a folder under ProgramData. Sleep and
 * Hibernate also copy the SetPowerState.exe helper there. makeShourtCut then writes the .lnk
 * through Windows Script Host and shows a confirmation. The static paths in PowerButton are
 * computed once, on its first use.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using System.Diagnostics;
using System.Reflection;
using IWshRuntimeLibrary;

using System.ComponentModel;

namespace DesktopShutdown{
    public partial class MainWindow : Window {

        public MainWindow() {
            // The hard-coded page below opens in the default browser every time the window is
            // constructed.
            InitializeComponent();

            //リンク先を開く
            openWebpage();
        }

        private void btnShutdown_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Shutdown();
        }

        private void btnSleep_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Sleep();
        }

        private void btnHibernate_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Hibernate();
        }

        private void btnReboot_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Reboot();
        }

        private void btnSafeReboot_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.SafeReboot();
        }

        private void btnLogoff_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Logoff();
        }
        
        private void btnLock_Click(object sender, RoutedEventArgs e) {
            PowerButton.Add.Lock();
        }

        private void hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
            // Marking the event handled stops WPF from also navigating to the link itself.
            e.Handled = true;
        }

        private void openWebpage(){
            Process.Start("http://tips.example/windowstips/%E3%80%90windows-10%E3%81%AE%E5%9F%BA%E6%9C%AC%E3%80%91%E3%82%B7%E3%83%A3%E3%83%83%E3%83%88%E3%83%80%E3%82%A6%E3%83%B3%E3%82%B9%E3%83%AA%E3%83%BC%E3%83%97%E3%81%AE%E3%82%B7%E3%83%A7%E3%83%BC%E3%83%88/");
        }

    }//public partial class MainWindow : Window

    //電源ボタン追加クラス
    public static class PowerButton {

        static string sysdir = Environment.GetFolderPath(Environment.SpecialFolder.System); //C:\Windows\System32
        static string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); //実行場所
        /// <summary>
        /// Ends with a backslash, so callers append "icon" or a file name directly, giving for
        /// example ...\SetPowerState\icon.
        /// </summary>
        static string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SetPowerState\";  //ProgramData
        private static void copy(string source, string destPath, string destNane) //ファイルをコピーする
        {
            if (!Directory.Exists(destPath)) {
                Directory.CreateDirectory(destPath); //ディレクトリがなければ作る
            }

            // Overwrite is true, so adding the same button again replaces the copied file. A
            // missing source throws, and no click handler catches it.
            System.IO.File.Copy(source, destPath + @"\" + destNane, true);
        }

        private static void makeShourtCut(string name, string targetPath, string arguments, string workDir, string iconPath ) //ショートカットを作る
        {
            if (!Directory.Exists(appData)) {
                Directory.CreateDirectory(appData); //ディレクトリがなければ作る
            }

            // The .lnk goes on the current user's desktop, named after the display name, for
            // example シャットダウン.lnk.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), name + ".lnk");

            // WshShellのインスタンスを生成
            WshShell wsh = new WshShell();

            // ショートカットのパスを指定してインスタンスを生成
            var shortCut = (IWshShortcut)wsh.CreateShortcut(path);
            shortCut.TargetPath = targetPath;   //リンク先
            shortCut.Arguments = arguments;     //パラメーター
            shortCut.WorkingDirectory = workDir;    //作業ディレクトリ
            shortCut.WindowStyle = 7;   //最小化して開く
            shortCut.Description = name;    //説明
            shortCut.IconLocation = iconPath;   //アイコン
            shortCut.Save();

            // Releases both COM objects once the file is saved rather than leaving them for the
            // garbage collector. If Save throws, these releases and the message are skipped.
            Marshal.FinalReleaseComObject(shortCut);
            Marshal.FinalReleaseComObject(wsh);
            
            MsgAdded(name);

        }

        private static void MsgAdded(string name)
        {
            MessageBox.Show("「" + name + "」のショートカットをデスクトップに追加しました", "通知", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        //ボタンを追加
        public static class Add
        {
            public static void Shutdown()
            {
                //コピーしてショートカットにボタンを貼る
                copy(appPath + @"\SetPowerState\icon\shutdown.ico", appData + @"icon", "shutdown.ico");
                // -s shuts down, -f forces applications to close, and -t 0 removes the delay.
                makeShourtCut("シャットダウン", sysdir + @"\shutdown.exe", "-s -f -t 0", sysdir, appData + @"icon\shutdown.ico");
            }

            public static void Sleep()
            {
                // The helper runs from the ProgramData copy, so the shortcut keeps working even if
                // the application folder moves. It receives "suspend" as its argument.
                copy(appPath + @"\SetPowerState\SetPowerState.exe", appData, "SetPowerState.exe");
                copy(appPath + @"\SetPowerState\icon\sleep.ico", appData + @"icon", "sleep.ico");
                makeShourtCut("スリープ", appData + @"SetPowerState.exe", "suspend", appData, appData + @"icon\sleep.ico");
            }

            public static void Hibernate()
            {
                copy(appPath + @"\SetPowerState\SetPowerState.exe", appData, "SetPowerState.exe");
                // The icon is named hivernate.ico in both the source and the destination, so it
                // must match the file that ships in SetPowerState\icon.
                copy(appPath + @"\SetPowerState\icon\hivernate.ico", appData + @"icon", "hivernate.ico");
                makeShourtCut("休止状態", appData + @"SetPowerState.exe", "hibernate", appData, appData + @"icon\hivernate.ico");
            }

            public static void Reboot()
            {
                copy(appPath + @"\SetPowerState\icon\restart.ico", appData + @"icon", "restart.ico");
                // -r restarts and -f forces applications to close.
                makeShourtCut("再起動", sysdir + @"\shutdown.exe", "-r -f -t 0", sysdir, appData + @"icon\restart.ico");
            }

            public static void SafeReboot()
            {
                copy(appPath + @"\SetPowerState\icon\saferestart.ico", appData + @"icon", "saferestart.ico");
                // -r with -o restarts into the advanced boot options menu. Unlike Reboot, no -f is
                // passed.
                makeShourtCut("セーフモード", sysdir + @"\shutdown.exe", "-r -o -t 0", sysdir, appData + @"icon\saferestart.ico");
            }

            public static void Logoff()
            {
                copy(appPath + @"\SetPowerState\icon\logoff.ico", appData + @"icon", "logoff.ico");
                // -l logs off. shutdown.exe does not accept a -t delay with -l.
                makeShourtCut("ログオフ", sysdir + @"\shutdown.exe", "-l -f", sysdir, appData + @"icon\logoff.ico");
            }

            public static void Lock()
            {
                copy(appPath + @"\SetPowerState\icon\lock.ico", appData + @"icon", "lock.ico");
                // rundll32 calls the LockWorkStation entry point exported by user32.dll.
                makeShourtCut("ロック", sysdir + @"\rundll32.exe", "user32.dll,LockWorkStation", sysdir, appData + @"icon\lock.ico");
            }

        }//public static class Add

    }//public static class PowerButton

}//namespace DesktopShutdown
