/*
 * Starts the module: Main keeps the command-line arguments, moves the working directory to the
 * executable's folder and runs the shell, only tracing access-denied failures but showing and
 * tracing all other errors. Start then reads the positional arguments into a start-parameter
 * dictionary, shows a loading notice unless the call is silent, and passes the dictionary to the
 * integration context manager and application context before the base shell starts.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.Security;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.QuotenPersonen
{
  public class Program : ShellApplication<UIWorkItem>
  {
    IIntegrationContextManager integrationContextManager;
    /// <summary>
    /// Main stores the arguments here because Start is an instance override that receives none.
    /// </summary>
    static string[] commandLineArguments = null;

    private StartParameterDictionary startParameterDictionary;

    [STAThread]
    static void Main(string[] args)
    {
      commandLineArguments = args;
      try
      {
        // Relative paths then resolve against the assembly's folder, wherever the process was
        // launched from.
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        var program = new Program();
        program.Run();
      }
      catch (ApplicationAccessDeniedException exc)
      {
        // Access-denied failures are only traced, with no message to the user.
        Tracer.ErrorException("Torderel.DORVAFEN.Launcher", exc);
      }
      catch (Exception ex)
      {
        ExceptionInfo.ShowException("DORVAFEN", ex);
        Tracer.ErrorException("Torderel.DORVAFEN.Launcher", ex);
      }
    }

    private Program()
    {
    }

    protected override void Start()
    {
      LoadPlugIns();
      TryGetStartParametersFromCommandline();
      // Runs before base.Start so the shell starts with the context values already set.
      CopyStartParameterToGlobalIntegrationContext();
      base.Start();
    }

    private void TryGetStartParametersFromCommandline()
    {
      startParameterDictionary = new StartParameterDictionary();
	    // prefer commandline arguments if existent
      if (commandLineArguments != null && commandLineArguments.GetLength(0) >= 5)
      {
        // --- read an build Startparameter-Dictionary
	      short num = 0;  //'position i arguments
		    // Positions are fixed: client, plan case, scenario, owner, silent flag; with fewer
		    // than five arguments the dictionary stays empty and no notice is shown.
		    startParameterDictionary.Add("IdMandantIntern", commandLineArguments[num]);
		    num = (short)(num + 1);
		    startParameterDictionary.Add("IdPlanfall", commandLineArguments[num]);
		    num = (short)(num + 1);
		    startParameterDictionary.Add("IsSzenario", commandLineArguments[num]);
		    num = (short)(num + 1);
		    startParameterDictionary.Add("IdEigentuemer", commandLineArguments[num]);
		    num = (short)(num + 1);
		    startParameterDictionary.Add("CallSilent", commandLineArguments[num]);
		    num = (short)(num + 1);
        // A sixth argument counts as DataPath only when exactly six are given, so with seven or
        // more it is not read.
        if (commandLineArguments.GetLength(0) == 6)
        {
          startParameterDictionary.Add("DataPath", commandLineArguments[num]);
          num = (short)(num + 1);
        }

	      // show initialization-Info
        if (!IsSilentCall())
        {
          LadeHinweis loadInfo = new LadeHinweis();
          loadInfo.TextHeader = "ERBEX Personenverwaltung";
          loadInfo.TextInhalt = "\nDie Personen und Beziehungen werden eingelesen, grafisch aufbereitet \nsowie deren gesetzliche Erbquoten ermittelt.\n\nBitte warten Sie einen Moment.";
          loadInfo.ShowStartInfo();
        }
      }
    }

    /// <summary>
    /// Im StartParameter das flag für "silent call" auswerten
    /// </summary>
    private bool IsSilentCall()
    {
      // Silent is the default: an empty flag or one longer than one character counts as silent,
      // e.g. "10", while a single character is parsed, so "1" is silent and "0" shows the notice;
      // a non-digit character makes int.Parse throw FormatException.
      bool isSilentCall = true;
      string strSilentCall = startParameterDictionary["CallSilent"].ToString();
      if (String.IsNullOrEmpty(strSilentCall) == false)
      {
        if (strSilentCall.Length > 1)
        {
          isSilentCall = true;
        }
        else
        {
          isSilentCall = int.Parse(strSilentCall, CultureInfo.CurrentCulture) == 1;
        }
      }
      return isSilentCall;
    }

    private void CopyStartParameterToGlobalIntegrationContext()
    {
      // Each service is optional; a missing one is skipped.
      this.integrationContextManager = this.RootWorkItem.Services.Get<IIntegrationContextManager>();
      if (this.integrationContextManager != null)
        this.integrationContextManager.TryChangeContextValues(this.startParameterDictionary);
      var applicationContext = this.RootWorkItem.Services.Get<IApplicationContext>();
      if (applicationContext != null)
        applicationContext.InitFromDirectStart(this.startParameterDictionary);
    }

    private void LoadPlugIns()
    {
    }
  }
}
