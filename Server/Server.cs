/*
 * Applies .NET Remoting settings from the app domain's configuration file, then blocks until Enter
 * so the configured services stay hosted.
 */
using System;
using System.Runtime.Remoting;
   
public class Server{

    public static int Main(string [] args){
        try{
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            RemotingConfiguration.Configure(file);
        }
        catch (Exception e)
        {
            // Configuration errors are only printed, and the server still waits and returns 0.
            Console.Write(e.Message);
        }
    
        // Wait for the user prompt.
        Console.Write("Server: Hit <enter> to exit server...\n");
        Console.ReadLine();
        return 0;
    }
}
