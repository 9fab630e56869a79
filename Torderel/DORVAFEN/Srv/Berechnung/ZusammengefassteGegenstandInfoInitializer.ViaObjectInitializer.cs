// ReSharper disable once CheckNamespace
namespace Torderel.DORVAFEN.Srv.Berechnung
{
   public static class ZusammengefassteGegenstandInfoInitializer
   {
      public static void InitEmptyGegenstandsInfo(IZusammengefassteGegenstandsInfos zusammengefassteGegenstandsInfos)
      {
         // GetType yields the runtime type, so a derived class is passed as itself; a null
         // argument throws NullReferenceException here.
         ObjectInitializer.InitEmpty(zusammengefassteGegenstandsInfos.GetType(), zusammengefassteGegenstandsInfos);
      }
   }
}
