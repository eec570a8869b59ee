// Stands in for 3ds Max, which loads the plug-in's form and talks to it through its public
// members. It does that part and no more: it points the form at the catalogue, hands it the scene
// file, sends the mesh list when "Chuẩn bị" (btnOnly) is pressed and prints jsonData after "Xuất".
// Arguments: catalogue address, scene file path, mesh list ("Box01|||200|||10|||10|||255;;Plane01").
using System;
using System.Windows.Forms;
using ALLEREN;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        MainForm.materialUrl = args[0];
        MainForm.maxFilePath = args[1];
        MainForm form = new MainForm();
        form.btnOnly.Click += (sender, e) => MainForm.allMeshName = args[2];
        form.exportBtn.Click += (sender, e) => Console.WriteLine(MainForm.jsonData);
        Application.Run(form);
    }
}
