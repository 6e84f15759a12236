/*
 * Stores on/off flags in the FORM_SETTINGS table, keyed by form module and field name. To save,
 * ToggleDisplay_StateProv_NameAbbrv sets the flag on a new instance and then calls
 * SaveFormSettings, which writes it to the matching row. FillFormSettings reads a flag back as a
 * bool.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.Objects; 
using System.Data.Objects.DataClasses; 
using System.Linq; 
using System.Windows.Forms; 

namespace Employee_Attendance_Management 
{ 
    internal class FormSettings 
    { 
        // Form setting class

        private bool toggleDisplay_StateProv_NameAbbrv;

        // Establish database connection
        private EAMEntities context;

        public bool ToggleDisplay_StateProvince_NameAbbrv 
        {
            get { return toggleDisplay_StateProv_NameAbbrv; }
            set
            {
                try { toggleDisplay_StateProv_NameAbbrv = value; }
                catch { MessageBox.Show("Toggle display full state/province name in other window's forms error.", "Error Message"); }
            }            
        }

        /// <summary>
        /// Only updates. When no row matches the module and field name, nothing is created and no
        /// message appears, so the row must already exist. The value written is whatever the
        /// property holds at call time.
        /// </summary>
        public void SaveFormSettings(string formModule, string fieldName)
        {
            context = new EAMEntities(); 
            try
            {
                List<FORM_SETTINGS> settings = (from fs in context.FORM_SETTINGS
                                                    where fs.FORM_MODULE == formModule && fs.FIELD_NAME == fieldName
                                                    select fs).ToList();

                if (settings.Count > 0)
                {
                    FORM_SETTINGS setting = (from fs in context.FORM_SETTINGS
                                             where fs.FORM_MODULE == formModule && fs.FIELD_NAME == fieldName
                                             select fs).First();

                    setting.ON_OFF = ToggleDisplay_StateProvince_NameAbbrv;
                    context.SaveChanges();
                }
            }
            catch
            {
                MessageBox.Show("Toggle display full state/province name in other window's forms was not saved.");
            }
        }

        public static bool FillFormSettings(string formModule, string fieldName)
        {
            EAMEntities context = new EAMEntities();
            // FirstOrDefault gives null when no row matches, and the setting is then off.
            FORM_SETTINGS settings = context.FORM_SETTINGS.Where(fs => fs.FORM_MODULE == formModule && fs.FIELD_NAME == fieldName).FirstOrDefault();

            return Convert.ToBoolean(settings?.ON_OFF);
        }
        public static void ToggleDisplay_StateProv_NameAbbrv(string formModule, string fieldName, bool fieldBoolean)
        {
            // The property must be set before SaveFormSettings runs, because that method reads the
            // value from it; otherwise the new instance holds false.
            FormSettings fSettings = new FormSettings();

            fSettings.ToggleDisplay_StateProvince_NameAbbrv = fieldBoolean;

            fSettings.SaveFormSettings(formModule, fieldName);
        } 
    } 
}
