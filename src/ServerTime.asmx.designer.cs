namespace TimeService
{
    public partial class ServerTime
    {
        public string CodeVersion;

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
