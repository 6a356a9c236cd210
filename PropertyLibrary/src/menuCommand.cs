/*
 * Holds one Panel shared across the process in a static field, which stays null until MainPanel is
 * assigned.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Resources;


namespace PropertyLibrary
{
   public  static class menuCommand
    {
        public  static Panel  MainPanel 
        {
            set{m_Mainpanel = value;}
            get { return m_Mainpanel; }
        }
        static private  Panel m_Mainpanel = null;
    }
}
