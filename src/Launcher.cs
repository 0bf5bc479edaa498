/*
 * Launches app.py with a windowless Python interpreter, preferring the bundled copy over the .venv
 * one, and reports missing files in an error box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Launcher {
    [STAThread]
    static void Main() {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string py = Path.Combine(dir, "python", "pythonw.exe");   // 배포판 내장 파이썬
        if (!File.Exists(py))
            py = Path.Combine(dir, ".venv", "Scripts", "pythonw.exe"); // 개발용 .venv
        string app = Path.Combine(dir, "app.py");

        // The message shows only the interpreter path, which after the fallback is the .venv one.
        if (!File.Exists(py) || !File.Exists(app)) {
            MessageBox.Show("실행에 필요한 파일이 없어요.\n" + py,
                            "음악 편집기", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // The -B flag stops Python writing .pyc files, and the quotes keep a path with spaces as
        // one argument.
        var psi = new ProcessStartInfo(py, "-B \"" + app + "\"") {
            WorkingDirectory = dir,
            UseShellExecute = false,
            CreateNoWindow = true
        };
        Process.Start(psi);
    }
}
