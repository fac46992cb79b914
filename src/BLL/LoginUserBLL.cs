using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cost.Utility;

namespace Cost.BLL
{
    /// <summary>
    /// 记住的登录用户,最近使用的在前;每行 用户名\t密码
    /// </summary>
    public class LoginUserBLL
    {
        private string FilePath
        {
            get { return Path.Combine(UtilityStore.getApplicationPath(), "loginuser.txt"); }
        }

        private List<string[]> Load()
        {
            if (!File.Exists(FilePath)) return new List<string[]>();
            return File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(a => a.Length == 2).ToList();
        }

        private void Save(List<string[]> users)
        {
            File.WriteAllLines(FilePath, users.Select(a => a[0] + "\t" + a[1]).ToArray());
        }

        public Hashtable GetHashtable()
        {
            Hashtable hstb = new Hashtable();
            foreach (string[] user in Load()) hstb[user[0]] = user[1];
            return hstb;
        }

        public List<string> GetLoginUserPosition()
        {
            return Load().Select(a => a[0]).ToList();
        }

        public void SaveLoginUSerPosition(string name)
        {
            List<string[]> users = Load();
            string[] user = users.FirstOrDefault(a => a[0] == name) ?? new[] { name, "" };
            users.Remove(user);
            users.Insert(0, user);
            Save(users);
        }

        public void SaveLogin(string name, string pwd)
        {
            List<string[]> users = Load();
            string[] user = users.FirstOrDefault(a => a[0] == name);
            if (user == null) users.Add(new[] { name, pwd });
            else user[1] = pwd;
            Save(users);
        }

        public bool DelUser(string name)
        {
            List<string[]> users = Load();
            int count = users.RemoveAll(a => a[0] == name);
            Save(users);
            return count > 0;
        }
    }
}
