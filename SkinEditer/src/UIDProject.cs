/*
 * Simple data holder pairing a project key with a project name, set through either constructor or
 * the properties.
 */
namespace SkinEditer
{
    public class UIDProject
    {
        public string ProjectKey { get; set; }
        public string ProjectName { get; set; }

        public UIDProject()
        { }
        public UIDProject(string key, string name)
        {
            ProjectKey = key;
            ProjectName = name;
        }
    }
}
