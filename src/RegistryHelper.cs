/*
 * Thin wrappers over Microsoft.Win32 registry keys that read a string value, write a string value,
 * delete a named child key and test whether a child key exists. Each method takes a root key and a
 * subkey path and opens or creates that path itself.
 */
using Microsoft.Win32;

public class RegistryHelper
{
    /*
     * root是根键,为以下:
     * Registry.LocalMachine;
     * Registry.ClassesRoot;
     * Registry.CurrentConfig;
     * Registry.CurrentUser;
     * Registry.DynData;
     * Registry.PerformanceDaTa;
     * Registry.Users;
     * 
     * suckey是根键下的子健,如"SoftWare/Test/"
     * name是写入的健名
     * value是写入的健的健值  
     * */

    //获取键值
    
    public string GetRegistryData(RegistryKey root, string subkey, string name)
    {
        // Returns an empty string when the subkey or the value is missing; otherwise returns the
        // value's ToString form.
        string registData="";
        RegistryKey aimKey = root.OpenSubKey(subkey, true);
        if (aimKey != null)
        {
            object value = aimKey.GetValue(name);
            if (value != null)
            {
                registData = value.ToString();
            }
        }

        return registData;
    }

    //设置键值
    public void SetRegistryData(RegistryKey root, string subkey, string name, string value)
    {
        // CreateSubKey opens the path if it exists or creates it, so writing does not need the
        // path to be there first.
        RegistryKey aimKey=root.CreateSubKey(subkey);
        aimKey.SetValue(name, value);

    }

    //删除一个注册表子项
    public void DeleteRegist(RegistryKey root, string subkey, string name)
    {
        string[] subKeyNames;
        RegistryKey aimKey = root.OpenSubKey(subkey, true);
        subKeyNames = aimKey.GetSubKeyNames();
        // name is matched against child key names, not value names, and a match deletes that child
        // with everything under it.
        foreach (string keyName in subKeyNames)
        {
            if (keyName == name) //如果被查找项是要找的
                aimKey.DeleteSubKeyTree(name);  //删除此子项
        }
    }

    //判断指定注册表项是否存在
    public bool IsRegistryExist(RegistryKey root, string subkey, string name)
    {
        bool _Exit = false;
        string[] subKeyNames;

        RegistryKey aimKey = root.OpenSubKey(subkey, true);
        // A missing parent key means the child cannot exist, so false is returned without
        // scanning.
        if (aimKey == null)
        {
            return _Exit;
        }
        subKeyNames = aimKey.GetSubKeyNames();
        foreach (string keyName in subKeyNames)
        {
            // Names are compared with ==, so the match must be exact, including case.
            if (keyName == name) //如果搜索到则表示存在
            {
                _Exit = true;
                return _Exit;
            }
        }
        return _Exit;
    }
}
