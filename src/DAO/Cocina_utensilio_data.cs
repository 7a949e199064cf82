/*
 * Holds one Cocina_utensilio_data row as read-only properties and converts it to and from
 * tab-separated text. fillTraductor reads a header row and records, for each field in a fixed
 * order, which column holds it. parseData then reads data rows through that map, so it needs the
 * same traductor array and the column count fillTraductor returned. formatData and getColumnNames
 * write the fields back in that fixed order. Save and Delete hand the object to the shared
 * DAOExcel.Cocina_utensilio_data store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using DAO;

namespace DAO
{
    /// <summary>
    /// Fields can only be set by parseData, autoincrement or the copy constructor; the public
    /// properties are get-only.
    /// </summary>
    public class Cocina_utensilio_data : DAOData
    {
        private long _Id;
        private float _Traction;
        private float _Price;
        private string _Name;
        private string _Image;
        private long _Min_level;
        private long _Min_house;
        private long _Min_cooking_desk;
        private long _Req_talent;
        private long _Id_family;
        private long _Tipo_uso;
        private long _Previous_utensilio;
        private long _Size;
        private long _Id_companyia;
        public Cocina_utensilio_data() { }

        /// <summary>
        /// Copies every field through the public getters, so the copy starts with the same Id as
        /// the source; a null argument throws.
        /// </summary>
        public Cocina_utensilio_data(Cocina_utensilio_data o)
        {
            this._Id = o.Id;
            this._Traction = o.Traction;
            this._Price = o.Price;
            this._Name = o.Name;
            this._Image = o.Image;
            this._Min_level = o.Min_level;
            this._Min_house = o.Min_house;
            this._Min_cooking_desk = o.Min_cooking_desk;
            this._Req_talent = o.Req_talent;
            this._Id_family = o.Id_family;
            this._Tipo_uso = o.Tipo_uso;
            this._Previous_utensilio = o.Previous_utensilio;
            this._Size = o.Size;
            this._Id_companyia = o.Id_companyia;
        }
        /// <summary>
        /// Get de Id
        /// </summary>
        public long Id
        { get { return this._Id; } }

        /// <summary>
        /// Get de Traction
        /// </summary>
        public float Traction
        { get { return this._Traction; } }

        /// <summary>
        /// Get de Price
        /// </summary>
        public float Price
        { get { return this._Price; } }

        /// <summary>
        /// Get de Name
        /// </summary>
        public string Name
        { get { return this._Name; } }

        /// <summary>
        /// Get de Image
        /// </summary>
        public string Image
        { get { return this._Image; } }

        /// <summary>
        /// Get de Min_level
        /// </summary>
        public long Min_level
        { get { return this._Min_level; } }

        /// <summary>
        /// Get de Min_house
        /// </summary>
        public long Min_house
        { get { return this._Min_house; } }

        /// <summary>
        /// Get de Min_cooking_desk
        /// </summary>
        public long Min_cooking_desk
        { get { return this._Min_cooking_desk; } }

        /// <summary>
        /// Get de Req_talent
        /// </summary>
        public long Req_talent
        { get { return this._Req_talent; } }

        /// <summary>
        /// Get de Id_family
        /// </summary>
        public long Id_family
        { get { return this._Id_family; } }

        /// <summary>
        /// Get de Tipo_uso
        /// </summary>
        public long Tipo_uso
        { get { return this._Tipo_uso; } }

        /// <summary>
        /// Get de Previous_utensilio
        /// </summary>
        public long Previous_utensilio
        { get { return this._Previous_utensilio; } }

        /// <summary>
        /// Get de Size
        /// </summary>
        public long Size
        { get { return this._Size; } }

        /// <summary>
        /// Get de Id_companyia
        /// </summary>
        public long Id_companyia
        { get { return this._Id_companyia; } }


        /// <summary>
        /// funcion para Guardar los datos del objeto
        /// </summary>
        public void Save()
        {
            // Storage goes through the shared DAOExcel.Cocina_utensilio_data instance rather than
            // any reference held by this object.
            DAOExcel.Cocina_utensilio_data.save(this);
        }


        /// <summary>
        /// Funcion para borrar los datos del objeto
        /// </summary>
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_data.Delete(this);
        }

        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            // Split keeps empty entries, so blank cells still occupy their column position.
            var fields = tsv.Split('\t');
            // A short row is logged and rejected before any field is changed. When numberOfFields
            // is the count returned by fillTraductor, every non-negative entry in traductor is
            // below it, so the index lookups below stay in range.
            if (fields.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Cocina_utensilio_data " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }

            int i = 0;
            // Slot i of traductor belongs to the i-th field in the order fillTraductor fills it; a
            // slot of -1 (column absent from the header) leaves that field at its current value,
            // which is 0 or null on a new object.
            if (traductor[i] >= 0) this._Id = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Traction = parsefloat(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Price = parsefloat(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Name = parsestring(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Image = parsestring(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Min_level = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Min_house = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Min_cooking_desk = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Req_talent = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Id_family = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Tipo_uso = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Previous_utensilio = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Size = parselong(fields[traductor[i]]);

            i++;
            if (traductor[i] >= 0) this._Id_companyia = parselong(fields[traductor[i]]);

            i++;
            return true;
        }

        /// <summary>
        /// Example with au = 5: an Id of 0 becomes 5 and 6 is returned; an Id of 9 is kept and 10
        /// is returned; an Id of 3 is kept and 5 comes back unchanged. The caller must keep the
        /// returned value as its next counter.
        /// </summary>
        public long autoincrement(long au)
        {
            if (this._Id == 0)
                this._Id = au++;
            else if (this._Id >= au)
                au = this._Id + 1;
            return au;
        }




        /// <summary>
        /// Funcion generica que inica los datos para traduccion
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim drops the trailing tab that getColumnNames writes, so a header produced by this
            // class reads back with no extra empty column.
            var fields = campos.Trim().Split('\t');
            var lfields = new List<string>(fields);

            // Resetting every slot first means slots beyond the 14 named fields stay -1; traductor
            // needs at least 14 entries.
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            int j = 0;
            // IndexOf gives the first column with that exact name, or -1 if none; for a header
            // "Name\tId", slot 0 gets 1 and slot 3 gets 0.
            traductor[j] = lfields.IndexOf("Id"); j++;
            traductor[j] = lfields.IndexOf("Traction"); j++;
            traductor[j] = lfields.IndexOf("Price"); j++;
            traductor[j] = lfields.IndexOf("Name"); j++;
            traductor[j] = lfields.IndexOf("Image"); j++;
            traductor[j] = lfields.IndexOf("Min_level"); j++;
            traductor[j] = lfields.IndexOf("Min_house"); j++;
            traductor[j] = lfields.IndexOf("Min_cooking_desk"); j++;
            traductor[j] = lfields.IndexOf("Req_talent"); j++;
            traductor[j] = lfields.IndexOf("Id_family"); j++;
            traductor[j] = lfields.IndexOf("Tipo_uso"); j++;
            traductor[j] = lfields.IndexOf("Previous_utensilio"); j++;
            traductor[j] = lfields.IndexOf("Size"); j++;
            traductor[j] = lfields.IndexOf("Id_companyia"); j++;
            // The returned count is the minimum field count parseData should demand of each row.
            return lfields.Count;
        }




        /// <summary>
        /// Funcion para sacar el dato en formato excel
        /// </summary>
        public override string formatData()
        {
            // Fields come out in the fixed order, not the order of the header that was read;
            // floats go through StringBuilder's default formatting, which follows the current
            // culture.
            StringBuilder sb = new StringBuilder();
            sb.Append(this._Id);
            sb.Append('\t');
            sb.Append(this._Traction);
            sb.Append('\t');
            sb.Append(this._Price);
            sb.Append('\t');
            sb.Append(this._Name);
            sb.Append('\t');
            sb.Append(this._Image);
            sb.Append('\t');
            sb.Append(this._Min_level);
            sb.Append('\t');
            sb.Append(this._Min_house);
            sb.Append('\t');
            sb.Append(this._Min_cooking_desk);
            sb.Append('\t');
            sb.Append(this._Req_talent);
            sb.Append('\t');
            sb.Append(this._Id_family);
            sb.Append('\t');
            sb.Append(this._Tipo_uso);
            sb.Append('\t');
            sb.Append(this._Previous_utensilio);
            sb.Append('\t');
            sb.Append(this._Size);
            sb.Append('\t');
            sb.Append(this._Id_companyia);
            // Every column, including the last, is followed by a tab.
            sb.Append('\t');

            return sb.ToString();

        }
        /// <summary>
        /// Funcion para sacar el dato en formato excel, solo nombres de columnas
        /// </summary>
        public virtual string getColumnNames()
        {
            // Produces the header matching formatData column for column; passed to fillTraductor
            // it maps each field back to its own position.
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Traction");
            sb.Append('\t');
            sb.Append("Price");
            sb.Append('\t');
            sb.Append("Name");
            sb.Append('\t');
            sb.Append("Image");
            sb.Append('\t');
            sb.Append("Min_level");
            sb.Append('\t');
            sb.Append("Min_house");
            sb.Append('\t');
            sb.Append("Min_cooking_desk");
            sb.Append('\t');
            sb.Append("Req_talent");
            sb.Append('\t');
            sb.Append("Id_family");
            sb.Append('\t');
            sb.Append("Tipo_uso");
            sb.Append('\t');
            sb.Append("Previous_utensilio");
            sb.Append('\t');
            sb.Append("Size");
            sb.Append('\t');
            sb.Append("Id_companyia");
            sb.Append('\t');
            return sb.ToString();
        }
    }
}
