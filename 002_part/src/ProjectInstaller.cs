using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.ServiceProcess;

[RunInstaller(true)]
public sealed class ProjectInstaller : Installer
{
    private IContainer components;
    private ServiceProcessInstaller serviceProcessInstaller1;
    private ServiceInstaller serviceInstaller1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
        this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
        // 
        // serviceProcessInstaller1
        // 
        this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalService;
        this.serviceProcessInstaller1.Password = null;
        this.serviceProcessInstaller1.Username = null;
        // 
        // serviceInstaller1
        // 
        this.serviceInstaller1.Description = "CYVERA Maintenace Service for SQL Server";
        this.serviceInstaller1.DisplayName = "CYVERA SQL Maintenace Service";
        this.serviceInstaller1.ServiceName = "BelmeRel";
        this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
        // 
        // ProjectInstaller
        // 
        this.Installers.AddRange(new System.Configuration.Install.Installer[] {
        this.serviceProcessInstaller1,
        this.serviceInstaller1});

    }

    /// <summary>
    /// Builds the installers in code, so the designer method above is not what runs; the account is
    /// LocalService and the names can be overridden from the install command line.
    /// </summary>
    public ProjectInstaller()
    {
        serviceProcessInstaller1 = new ServiceProcessInstaller();
        serviceInstaller1 = new ServiceInstaller();
        // 
        // serviceProcessInstaller1
        // 
        this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalService;
        this.serviceProcessInstaller1.Password = null;
        this.serviceProcessInstaller1.Username = null;
        serviceInstaller1.Description = "CYVERA Maintenace Service for SQL Server";
        serviceInstaller1.DisplayName = "CYVERA SQL Maintenace Service";
        serviceInstaller1.ServiceName = "BelmeRel";
        // Overwrites the name set just above with the /ServiceName and /DisplayName install
        // arguments, which lets several instances be installed side by side.
        SetParameters(serviceInstaller1);
        // 
        // ProjectInstaller
        // 
        this.Installers.AddRange(new System.Configuration.Install.Installer[] {
        this.serviceProcessInstaller1,
        this.serviceInstaller1});

    }
    private void SetParameters(ServiceInstaller serviceInstaller)
    {
        string[] args = Environment.GetCommandLineArgs();
        string servicename, displayname;
        GetServiceParameters(args, out servicename, out displayname);
        serviceInstaller.ServiceName = servicename;
        serviceInstaller.DisplayName = displayname;
    }

    /// <summary>
    /// Looks for arguments of the form /ServiceName=value and /DisplayName=value; a missing
    /// argument falls back to the built-in default name.
    /// </summary>
    private void GetServiceParameters(string[] args, out string servicename, out string displayname)
    {
        string commandName = args.Where(x => x.StartsWith("/ServiceName")).FirstOrDefault() ?? "/ServiceName=BelmeRel";
        string displayName = args.Where(x => x.StartsWith("/DisplayName")).FirstOrDefault() ?? "/DisplayName=CYVERA SQL Maintenace Service";


        if (commandName == null)
        {
            throw new ArgumentException("ServiceName parametresi bulunamad?");
        }
        if (displayName == null)
        {
            throw new ArgumentException("DisplayName parametresi bulunamad?");
        }

        // An argument such as "/ServiceName" with no '=' stops the install.
        if (!commandName.Contains('=') || commandName.Split('=').Length < 2)
        {
            throw new ArgumentNullException("ServiceName parametresi bulunamad?");
        }
        if (!displayName.Contains('=') || displayName.Split('=').Length < 2)
        {
            throw new ArgumentNullException("DisplayName parametresi bulunamad?");
        }
        // Only the text between the first and second '=' is kept, so "/DisplayName=a=b" gives "a".
        servicename = commandName.Split('=')[1];
        displayname = displayName.Split('=')[1];

        // Removes quotes the installer command line may leave around values that contain spaces.
        servicename = servicename.Trim('"');
        displayname = displayname.Trim('"');
    }
}
