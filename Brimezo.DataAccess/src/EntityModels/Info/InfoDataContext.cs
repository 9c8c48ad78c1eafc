using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data;

namespace Brimezo.DataAccess.EntityModels.Info
{
    /// <summary>
    /// Partial třída doplňující třídu genrovanou EDM a umožňující provádět některé specifické 
    /// operace s databází Info.
    /// </summary>
    public partial class InfoDataContext 
    {
        /// <summary>
        /// Metoda na základě jména tabulky vrací nově generované ID. V případě, že v tabulce 
        /// Generator nenajde jméno tabulky, může si sám vytvořit nový záznam s default ID.
        /// </summary>
        /// <param name="TableName">Jméno tabulky, pro kterou chce volající kód ID získat.</param>
        /// <returns>Vrací nově generované a tedy jemu náležející ID, které lze okamžitě použít
        /// k uložení entity do databáze.</returns>
        public Int64 GenID(string TableName)
        {
            return GenID(TableName, 1);
        }

        /// <summary>
        /// Metoda na základě jména tabulky vrací nově generované ID. V případě, že v tabulce 
        /// Generator nenajde jméno tabulky, může si sám vytvořit nový záznam s default ID.
        /// </summary>
        /// <param name="TableName">Jméno tabulky, pro kterou chce volající kód ID získat.</param>
        /// <param name="Step">Hodnota, o kterou se add krok inkrementuje.</param>
        /// <returns>Vrací nově generované a tedy jemu náležející ID, které lze okamžitě použít
        /// k uložení entity do databáze.</returns>
        public Int64 GenID(string TableName, Int64 Step)
        {
            try
            {
                Int64 value;
                // First throws InvalidOperationException when the table has no Generator row; the
                // catch below relies on that to create the row.
                Generator generator = GeneratorSet.Where(n => n.TableName == TableName).First();
                this.Refresh(RefreshMode.StoreWins, generator);
                // Example: stored Value 41 with Step 1 gives 42, which is both returned and
                // written back.
                value = generator.Value + Step;
                generator.Value = value;
                return value;
            }
            catch (InvalidOperationException)
            {
                // A missing table starts from 1, so the first ID is 1 + Step, for example 2 with
                // the default step, never 1.
                Int64 value = 1 + Step;
                Generator generator = new Generator() { TableName = TableName, Value = value };
                this.AddToGeneratorSet(generator);
                return value;
            }
            finally
            {
                // Save runs on both paths, so the new counter is persisted before the caller uses
                // the ID; if Save throws, the ID is not returned.
                this.Save();
            }
            
        }

        /// <summary>
        /// Četba globálního inicializačního řetezce.
        /// </summary>
        /// <param name="code">Inicializační řetezec.</param>
        /// <returns>Přečtena hodnota, není-li záznam nalezen, vrací default.</returns>
        public string IniRead(int code, string defaultValue)
        {
            // User 0 holds the global settings shared by all users.
            return IniRead(code, 0, defaultValue);
        }

        /// <summary>
        /// Četba inicializačního řetezce.
        /// </summary>
        /// <param name="code">Inicializační řetezec.</param>
        /// <param name="userId">Inicializační řetezec pro určeného uživatele.</param>
        /// <returns>Přečtena hodnota, není-li záznam nalezen, vrací default.</returns>
        public string IniRead(int code, Int64 userID, string defaultValue)
        {
            try
            {
                // A missing row makes First throw InvalidOperationException, which turns into the
                // default; a stored null value is returned as null, not as the default.
                string value = this.IniSet.Where(n => n.UserID == userID && n.Code == code).Select(n => n.Value).First();
                return value;
            }
            catch (InvalidOperationException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Zápis inicializačního řetězce.
        /// </summary>
        /// <param name="code">Inicializační řetezec.</param>
        /// <param name="value">Nová hodnota.</param>
        public void IniWrite(int code, Int64 userId, string value)
        {
            Ini ini;
            try
            {
                ini = this.IniSet.Where(n => n.UserID == userId && n.Code == code).First();
                ini.Value = value;
            }

            catch (InvalidOperationException)
            {
                // A new setting takes its ID from GenID, which itself saves the context, so the
                // generator row is stored even before this Save.
                ini = new Ini() { ID = this.GenID("Ini"), UserID = userId, Code = code, Value = value };
                this.AddToIniSet(ini);
            }

            this.Save();
        }
    }
}
