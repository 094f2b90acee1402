using System;
using System.Reflection;
using System.Windows.Forms;

namespace TaobaoTools
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // The labels must exist before their Text is set below, so InitializeComponent runs
            // first.
            InitializeComponent();
            //从程序集特性读取显示信息
            Assembly asm = Assembly.GetExecutingAssembly();
            // Each attribute is cast and dereferenced directly, so the assembly must carry all
            // four attributes for the constructor to finish.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            this.Text = "关于 " + product;
            labelProductName.Text = product;
            labelVersion.Text = "版本 " + Application.ProductVersion;
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute))).Copyright;
            labelCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute))).Company;
            textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyDescriptionAttribute))).Description;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
