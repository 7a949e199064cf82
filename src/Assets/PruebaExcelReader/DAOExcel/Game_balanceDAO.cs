/*
 * Keeps balance rows in memory, keyed by their string Id, and exposes a fixed set of them as named
 * fields. load saves every row of a list into the dictionary first. It then fills each named field
 * by looking up the key spelled exactly like the field, so load must run before those fields are
 * read. Queries go through fill, which builds a cached list from the dictionary values. That list
 * is reused until save, Delete or clear resets the cache to null. FillData filters, then shuffles
 * or sorts, and finally truncates to a limit, always returning a new list.
 */
using UnityEngine; using Community.CsharpSqlite; using System.Data; using System.Collections; using System.Collections.Generic; using System;
using System.Linq;

namespace DAO{
	public class Game_balanceDAO{
		/// <summary>
		/// Primary storage keyed by Id; saving a row whose Id already exists replaces the old
		/// entry, so the last row with a given Id wins.
		/// </summary>
		public Dictionary<string, Game_balance> datos;
		/// <summary>
		/// Cache shared by all queries; null means it must be rebuilt from datos, and any mutation
		/// through save, Delete or clear sets it back to null.
		/// </summary>
		public List<Game_balance> listaDatos = null;//lista para cuando pedimos toda la colección.
		public const bool isReadOnly = true;


		/// <summary>
		/// Each of these fields is assigned only by load, from the row whose key equals the field
		/// name; it stays null if that key is absent, and keys must match exactly, including the
		/// double underscore in socialmedia__trending_low.
		/// </summary>
		public Game_balance time_seconds_per_day_default;
		public Game_balance time_seconds_per_day_default_house3;
		public Game_balance time_seconds_per_day_default_house4;
		public Game_balance time_seconds_per_day_default_house5;
		public Game_balance time_seconds_per_day_default_house6;
		public Game_balance time_seconds_per_day_cine_actes;
		public Game_balance time_seconds_per_day_waiting_for_pc;
		public Game_balance time_seconds_per_day_outside_house;
		public Game_balance time_seconds_per_day_party_convention;
		public Game_balance time_seconds_per_day_party_disco;
		public Game_balance time_seconds_per_day_concert_mine;
		public Game_balance time_seconds_per_day_concert_public;
		public Game_balance time_seconds_per_day_restaurante;
		public Game_balance time_seconds_per_day_resting;
		public Game_balance time_seconds_per_day_studying_house;
		public Game_balance comment_report_time;
		public Game_balance socialmedia_tweet_time_seconds;
		public Game_balance comment_report_bonus_chance_min;
		public Game_balance comment_report_bonus_chance_max;
		public Game_balance comment_report_bonus_time_seconds;
		public Game_balance comment_report_bonus_buff;
		public Game_balance comment_report_bonus_debuff;
		public Game_balance comment_report_discover_adeq;
		public Game_balance comment_report_discover_adeq_inc;
		public Game_balance moral_system_content_weight;
		public Game_balance moral_system_publication_weight;
		public Game_balance moral_system_expose_weight;
		public Game_balance moral_trendeing_low_value;
		public Game_balance moral_trendeing_high_value;
		public Game_balance moral_content_visualizaction_high;
		public Game_balance moral_content_friend_high;
		public Game_balance moral_content_friend_mid;
		public Game_balance moral_content_friend_low;
		public Game_balance moral_content_visualizaction_mid;
		public Game_balance moral_content_visualizaction_low;
		public Game_balance socialmedia_influencer_trending;
		public Game_balance socialmedia_hourly_time;
		public Game_balance socialmedia_dayly_time;
		public Game_balance socialmedia_max_pipps;
		public Game_balance socialmedia_fan_moral_bad;
		public Game_balance socialmedia_fan_moral_good;
		public Game_balance socialmedia__trending_low;
		public Game_balance socialmedia_trending_medium;
		public Game_balance socialmedia_trending_high;
		public Game_balance socialmedia_publish_score_mid;
		public Game_balance socialmedia_publish_score_high;
		public Game_balance socialmedia_publish_score_bonus;
		public Game_balance socialmedia_influencer_trending_low;
		public Game_balance socialmedia_influencer_trending_medium;
		public Game_balance socialmedia_influencer_trending_high;
		public Game_balance socialmedia_publish_promo_low;
		public Game_balance socialmedia_publish_promo_medium;
		public Game_balance socialmedia_publish_promo_high;
		public Game_balance boardquest_refill_time;
		public Game_balance boardquest_refill_schedule;
		public Game_balance boardquest_refill_add;
		public Game_balance boardquest_duration;
		public Game_balance boardquest_order_max;
		public Game_balance boardquest_event_max;
		public Game_balance talk_percent_bar_value;
		public Game_balance min_console_price_reward;
		public Game_balance music_concert_unlock_2;
		public Game_balance music_concert_unlock_3;
		public Game_balance quest_order_givers_max;
		public Game_balance story_max_friends_per_event;
		public Game_balance story_max_accepted_encargos;
		public Game_balance story_encargo_min_day_appear;
		public Game_balance story_encargo_max_day_appear;
		public Game_balance story_eventos_num_extra_events_network_month;
		public Game_balance low_energy;
		public Game_balance low_hunger;
		public Game_balance low_content;
		public Game_balance low_publication;
		public Game_balance low_events;
		public Game_balance strike_probability_min_subs;
		public Game_balance strike_probability_ramp_subs;
		public Game_balance strike_probability_max;
		public Game_balance strike_probability_increment_per_points;
		public Game_balance skills_cooking_increment_mult;
		public Game_balance skills_music_increment_mult;
		public Game_balance videomaker_subs_gaming_mult;
		public Game_balance videomaker_subs_cooking_mult;
		public Game_balance videomaker_subs_music_mult;
		public Game_balance videomaker_subs_generic_mult;
		public Game_balance videomaker_trending_game_mult;
		public Game_balance videomaker_trending_recipe_mult;
		public Game_balance videomaker_trending_song_mult;
		public Game_balance videomaker_score_target_mult;
		public Game_balance house_level_cap_1;
		public Game_balance house_level_cap_2;
		public Game_balance house_level_cap_3;
		public Game_balance house_level_cap_4;
		public Game_balance house_level_cap_5;
		public Game_balance pc_repair_notification;
		public Game_balance pc_repair_dead;
		public static bool blocked = false;
		long au = 1;

		// constructor
		public Game_balanceDAO() {
			// Created here so load, save and getByid never see a null dictionary; clear empties
			// this instance rather than replacing it.
			datos= new Dictionary<string, Game_balance>();
		}

		/// <summary>
		/// Drops all rows and the cache, but the named fields keep whatever rows they referenced
		/// until load runs again.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Callback that UpdateData applies to each selected row.
		/// </summary>
		public delegate void UpdateFunction(Game_balance obj);


		/// <summary>
		/// Adds to the current contents rather than replacing them, so call clear first for a fresh
		/// table; a null list returns before any named field is touched.
		/// </summary>
		public void load(List<Game_balance> tabla){
			if(tabla == null)
				return;

			//Itera todo el query, y se lo pasa al datos:
			foreach(Game_balance row in tabla)
			{
				// Every row is stored before the lookups below run, so each lookup sees the whole
				// table.
				save(row, true);
			}
			// getByid returns null for a missing key, so a row renamed in the table leaves its
			// field null instead of failing here.
			time_seconds_per_day_default = getByid("time_seconds_per_day_default");
			time_seconds_per_day_default_house3 = getByid("time_seconds_per_day_default_house3");
			time_seconds_per_day_default_house4 = getByid("time_seconds_per_day_default_house4");
			time_seconds_per_day_default_house5 = getByid("time_seconds_per_day_default_house5");
			time_seconds_per_day_default_house6 = getByid("time_seconds_per_day_default_house6");
			time_seconds_per_day_cine_actes = getByid("time_seconds_per_day_cine_actes");
			time_seconds_per_day_waiting_for_pc = getByid("time_seconds_per_day_waiting_for_pc");
			time_seconds_per_day_outside_house = getByid("time_seconds_per_day_outside_house");
			time_seconds_per_day_party_convention = getByid("time_seconds_per_day_party_convention");
			time_seconds_per_day_party_disco = getByid("time_seconds_per_day_party_disco");
			time_seconds_per_day_concert_mine = getByid("time_seconds_per_day_concert_mine");
			time_seconds_per_day_concert_public = getByid("time_seconds_per_day_concert_public");
			time_seconds_per_day_restaurante = getByid("time_seconds_per_day_restaurante");
			time_seconds_per_day_resting = getByid("time_seconds_per_day_resting");
			time_seconds_per_day_studying_house = getByid("time_seconds_per_day_studying_house");
			comment_report_time = getByid("comment_report_time");
			socialmedia_tweet_time_seconds = getByid("socialmedia_tweet_time_seconds");
			comment_report_bonus_chance_min = getByid("comment_report_bonus_chance_min");
			comment_report_bonus_chance_max = getByid("comment_report_bonus_chance_max");
			comment_report_bonus_time_seconds = getByid("comment_report_bonus_time_seconds");
			comment_report_bonus_buff = getByid("comment_report_bonus_buff");
			comment_report_bonus_debuff = getByid("comment_report_bonus_debuff");
			comment_report_discover_adeq = getByid("comment_report_discover_adeq");
			comment_report_discover_adeq_inc = getByid("comment_report_discover_adeq_inc");
			moral_system_content_weight = getByid("moral_system_content_weight");
			moral_system_publication_weight = getByid("moral_system_publication_weight");
			moral_system_expose_weight = getByid("moral_system_expose_weight");
			moral_trendeing_low_value = getByid("moral_trendeing_low_value");
			moral_trendeing_high_value = getByid("moral_trendeing_high_value");
			moral_content_visualizaction_high = getByid("moral_content_visualizaction_high");
			moral_content_friend_high = getByid("moral_content_friend_high");
			moral_content_friend_mid = getByid("moral_content_friend_mid");
			moral_content_friend_low = getByid("moral_content_friend_low");
			moral_content_visualizaction_mid = getByid("moral_content_visualizaction_mid");
			moral_content_visualizaction_low = getByid("moral_content_visualizaction_low");
			socialmedia_influencer_trending = getByid("socialmedia_influencer_trending");
			socialmedia_hourly_time = getByid("socialmedia_hourly_time");
			socialmedia_dayly_time = getByid("socialmedia_dayly_time");
			socialmedia_max_pipps = getByid("socialmedia_max_pipps");
			socialmedia_fan_moral_bad = getByid("socialmedia_fan_moral_bad");
			socialmedia_fan_moral_good = getByid("socialmedia_fan_moral_good");
			socialmedia__trending_low = getByid("socialmedia__trending_low");
			socialmedia_trending_medium = getByid("socialmedia_trending_medium");
			socialmedia_trending_high = getByid("socialmedia_trending_high");
			socialmedia_publish_score_mid = getByid("socialmedia_publish_score_mid");
			socialmedia_publish_score_high = getByid("socialmedia_publish_score_high");
			socialmedia_publish_score_bonus = getByid("socialmedia_publish_score_bonus");
			socialmedia_influencer_trending_low = getByid("socialmedia_influencer_trending_low");
			socialmedia_influencer_trending_medium = getByid("socialmedia_influencer_trending_medium");
			socialmedia_influencer_trending_high = getByid("socialmedia_influencer_trending_high");
			socialmedia_publish_promo_low = getByid("socialmedia_publish_promo_low");
			socialmedia_publish_promo_medium = getByid("socialmedia_publish_promo_medium");
			socialmedia_publish_promo_high = getByid("socialmedia_publish_promo_high");
			boardquest_refill_time = getByid("boardquest_refill_time");
			boardquest_refill_schedule = getByid("boardquest_refill_schedule");
			boardquest_refill_add = getByid("boardquest_refill_add");
			boardquest_duration = getByid("boardquest_duration");
			boardquest_order_max = getByid("boardquest_order_max");
			boardquest_event_max = getByid("boardquest_event_max");
			talk_percent_bar_value = getByid("talk_percent_bar_value");
			min_console_price_reward = getByid("min_console_price_reward");
			music_concert_unlock_2 = getByid("music_concert_unlock_2");
			music_concert_unlock_3 = getByid("music_concert_unlock_3");
			quest_order_givers_max = getByid("quest_order_givers_max");
			story_max_friends_per_event = getByid("story_max_friends_per_event");
			story_max_accepted_encargos = getByid("story_max_accepted_encargos");
			story_encargo_min_day_appear = getByid("story_encargo_min_day_appear");
			story_encargo_max_day_appear = getByid("story_encargo_max_day_appear");
			story_eventos_num_extra_events_network_month = getByid("story_eventos_num_extra_events_network_month");
			low_energy = getByid("low_energy");
			low_hunger = getByid("low_hunger");
			low_content = getByid("low_content");
			low_publication = getByid("low_publication");
			low_events = getByid("low_events");
			strike_probability_min_subs = getByid("strike_probability_min_subs");
			strike_probability_ramp_subs = getByid("strike_probability_ramp_subs");
			strike_probability_max = getByid("strike_probability_max");
			strike_probability_increment_per_points = getByid("strike_probability_increment_per_points");
			skills_cooking_increment_mult = getByid("skills_cooking_increment_mult");
			skills_music_increment_mult = getByid("skills_music_increment_mult");
			videomaker_subs_gaming_mult = getByid("videomaker_subs_gaming_mult");
			videomaker_subs_cooking_mult = getByid("videomaker_subs_cooking_mult");
			videomaker_subs_music_mult = getByid("videomaker_subs_music_mult");
			videomaker_subs_generic_mult = getByid("videomaker_subs_generic_mult");
			videomaker_trending_game_mult = getByid("videomaker_trending_game_mult");
			videomaker_trending_recipe_mult = getByid("videomaker_trending_recipe_mult");
			videomaker_trending_song_mult = getByid("videomaker_trending_song_mult");
			videomaker_score_target_mult = getByid("videomaker_score_target_mult");
			house_level_cap_1 = getByid("house_level_cap_1");
			house_level_cap_2 = getByid("house_level_cap_2");
			house_level_cap_3 = getByid("house_level_cap_3");
			house_level_cap_4 = getByid("house_level_cap_4");
			house_level_cap_5 = getByid("house_level_cap_5");
			pc_repair_notification = getByid("pc_repair_notification");
			pc_repair_dead = getByid("pc_repair_dead");
		}


		private void autoincrement(Game_balance o) {
		}

		/// <summary>
		/// Stores o under o.Id, overwriting any earlier entry with that key; a null o fails when
		/// o.Id is read.
		/// </summary>
		public void save(Game_balance o, bool autoinc=true){
			if(autoinc){
			autoincrement(o);
			}

			datos[o.Id] = o;
			// Invalidates the cache so the next fill includes this row.
			listaDatos = null;
		}

		//Siempre buscamos el objeto en la base de datos antes de borrar
		//Un objeto que no ha sido guardado no tiene que poder ser borrado
		public bool Delete(Game_balance o) {
			// Only a stored key can be removed; an unknown Id returns false and leaves the cache
			// untouched.
			if (datos.ContainsKey(o.Id)){
			datos.Remove(o.Id);
				listaDatos = null;
				return true;
			} else {
				return false;
			}
		}


		/// <summary>
		/// TryGetValue leaves retorno null when the key is absent, so callers must check for null.
		/// </summary>
		public Game_balance getByid(string _pk){
			Game_balance retorno = null;
			datos.TryGetValue(_pk,out retorno);

			return retorno;
		}

		/// <summary>
		/// Builds the list once and returns that same instance until a mutation resets it, so
		/// callers that modify the returned list also change the cache; order follows the
		/// dictionary's enumeration.
		/// </summary>
		public List<Game_balance> fill(){
			//when we use this list we want all the bd
			if(listaDatos == null){
				listaDatos = datos.Values.ToList();
			}//en caso contrario ya lo hemos calculado y no hay cambios.
			return listaDatos;
		}

		/// <summary>
		/// With a null predicate every Id is returned; the result is always a new list, even when
		/// nothing matches.
		/// </summary>
		public List<string> GetIdsList(System.Predicate<Game_balance> pred) {
			List<string> retorno = new List<string>();
			fill();
			List<Game_balance> lista =null;

			if(pred == null){
					lista = listaDatos;
			}else{
					lista = listaDatos.FindAll(pred);
			}

			foreach(Game_balance row in lista)
				{
					retorno.Add(row.Id);
				}

			return retorno;
		}

		/// <summary>
		/// limit -1 or 0 means no limit; when isShuffle is true, comp is ignored. Example: 10
		/// matches with limit 3 are sorted, then RemoveRange(3, 7) keeps the first three.
		/// </summary>
		public List<Game_balance> FillData(System.Predicate<Game_balance> pred, System.Comparison<Game_balance> comp=null, int limit = -1, bool isShuffle = false){
			//Dictionary no es ordenable, hemos de pasar a list:
			List<Game_balance> retorno = new List<Game_balance>();
			if(pred != null){
				fill();
				// Find stops at the first match, which only gives the right answer when there is
				// no shuffle or sort that could change which element comes first.
				if(limit == 1 && isShuffle == false && comp == null){//optimizacion porque Find termina la busqueda cuando encuentra un elemento
					Game_balance tempObj = listaDatos.Find(pred);
					if(tempObj != null){
						retorno.Add(tempObj);
					}
				}else{
					// FindAll returns a new list, so the sort and truncation below never reorder
					// the cache.
					retorno.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				// Copies the cached list for the same reason, so Sort and RemoveRange work on the
				// copy.
				retorno.AddRange(fill());
			}

			//order the data
			if (isShuffle){
				retorno.Shuffle();
			}else if(comp != null){
				retorno.Sort(comp);
			}

			// A limit equal to or larger than the count leaves the result whole.
			if(limit > 0 && limit < retorno.Count){
				retorno.RemoveRange(limit,retorno.Count-limit);
			}

			return retorno;
		}

		/// <summary>
		/// The callback receives the stored objects themselves, so changes it makes to a row are
		/// seen by every later query without calling save; a null callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Game_balance> pred){
			fill();
			List<Game_balance> lista =null;

			// With no predicate the loop walks the cached list itself instead of a filtered copy.
			if(pred == null){
					lista = listaDatos;
			}else{
					lista = listaDatos.FindAll(pred);
			}

			if (_updateFunc != null){
				foreach (Game_balance ob in lista ) {
					_updateFunc (ob);
				}
			}
		}

		/// <summary>
		/// Removal is delegated to each row's own Delete; a null predicate selects every row.
		/// </summary>
		public void DeleteData(System.Predicate<Game_balance> pred){
			fill();
			List<Game_balance> lista =null;

			if(pred == null){
					lista = listaDatos;
			}else{
					lista = listaDatos.FindAll(pred);
			}

			if (lista != null){
				foreach (Game_balance ob in lista ) {
					ob.Delete();
				}
			}
		}


		/// <summary>
		/// Linear scan that returns the first match in dictionary enumeration order, or null when
		/// no row has that Value.
		/// </summary>
		public Game_balance getByValue(long _Value){

			//Recorremos y buscamos el primero que tenga relación, no retonamos lista.
			foreach(KeyValuePair<string,Game_balance> kvp in datos){
				if(kvp.Value.Value == _Value){
					return kvp.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Same first-match scan as getByValue, comparing Descripcion with string equality.
		/// </summary>
		public Game_balance getByDescripcion(string _Descripcion){

			//Recorremos y buscamos el primero que tenga relación, no retonamos lista.
			foreach(KeyValuePair<string,Game_balance> kvp in datos){
				if(kvp.Value.Descripcion == _Descripcion){
					return kvp.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every row with this Value; returns an empty list, never null, when none match.
		/// </summary>
		public List<Game_balance> fillByValue(long _Value){

			List<Game_balance> result = new List<Game_balance>();
			//Recorremos y buscamos los que tenga relación
			foreach(KeyValuePair<string,Game_balance> kvp in datos){
				if(kvp.Value.Value == _Value){
					result.Add( kvp.Value);
				}
			}
			return result;
		}
		/// <summary>
		/// Same full scan as fillByValue, matching on Descripcion.
		/// </summary>
		public List<Game_balance> fillByDescripcion(string _Descripcion){

			List<Game_balance> result = new List<Game_balance>();
			//Recorremos y buscamos los que tenga relación
			foreach(KeyValuePair<string,Game_balance> kvp in datos){
				if(kvp.Value.Descripcion == _Descripcion){
					result.Add( kvp.Value);
				}
			}
			return result;
		}

	}
}
